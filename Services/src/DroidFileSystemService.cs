/*
 * Thin wrappers over System.IO, with BasePath set to the personal documents folder and
 * LocalPathForFile joining a file name onto it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidFileSystemService : IDroidService.IFileService
{
    public string BasePath {
        get {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }

    public string LocalPathForFile(string fileName)
    {
        return Path.Combine(BasePath, fileName);
    }

    public IEnumerable<string> GetFiles(string path)
    {
        // Returns full paths of the files directly in path, without searching subdirectories.
        return Directory.GetFiles(path);
    }

    public bool FileExists(string path)
    {
        return File.Exists(path);
    }

    public Stream FileOpenRead(string path)
    {
		return File.OpenRead(path);
    }

    public Stream FileCreate(string path)
    {
		// FileMode.Create truncates an existing file or makes a new one, and the caller owns and
		// must dispose the stream.
		return new FileStream(path, FileMode.Create, FileAccess.Write);
    }

    public void FileDelete(string path)
    {
		File.Delete(path);
    }

    public void DirectoryCreate(string path)
    {
		Directory.CreateDirectory(path);
    }

    public bool DirectoryExists(string path)
    {
		return Directory.Exists(path);
    }

    public void DirectoryDelete(string path)
    {
		// The delete is recursive, so the directory's files and subdirectories go with it.
		Directory.Delete(path, true);
    }

    IEnumerable<string> Files {
		get {
			return Directory.GetFiles(BasePath);      
		}
    }

	public long GetFileSize(string filePath) {
		return new FileInfo(filePath).Length;
	}
}
