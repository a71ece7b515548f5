/*
 * File-system contract with a base path and a mapping from a file name to a local path. It also
 * covers listing files, reading a file's size, and existence checks, creation and deletion for
 * files and directories, plus opening files for reading.
 */
using System.Collections.Generic;
using System.IO;

namespace NativeServicesAbstractions.NativeServices;

public interface IFileService
{
    string BasePath { get; }
    string LocalPathForFile(string fileName);
    
    IEnumerable<string> GetFiles(string path);
    long GetFileSize(string filePath);

    bool FileExists(string path);
    Stream FileCreate(string path);
    Stream FileOpenRead(string path);
    void FileDelete(string path);

    bool DirectoryExists(string path);
    void DirectoryCreate(string path);
    void DirectoryDelete(string path);
}
