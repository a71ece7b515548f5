/*
 * Extracts zip archives through the app's file service. A zip file is extracted into its own
 * folder; a zip embedded in this assembly goes to the file service's base path. Both open a stream
 * and pass it to unzipFile, which walks the entries in order, creates folders and writes file data
 * in 2048-byte chunks. Every destination passes through getPathInsideFolder, which rejects entries
 * that resolve outside the output folder. Extraction failures return an AcError with
 * ZIP_EXTRACTION_FAILED; null means success.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Reflection;
using BTLibAbstractions;

namespace CommonHelper
{
	public class UnzipHelper
    {
        public static AcError UnzipFile(string zipFilePath)
        {
            // Extracts next to the zip, so "/data/fw/pack.zip" unpacks into "/data/fw".
            string outputDirPath = Path.GetDirectoryName(zipFilePath);

            LogExtension.Log("UnzipHelper", "Unziping data to: " + outputDirPath);

            AcError error = null;
            // The file is opened outside unzipFile's try block, so a failure to open it escapes as
            // an exception rather than an AcError.
            using (Stream zipFileStream = ServiceProvider.FileService.FileOpenRead(zipFilePath))
            {
                error = unzipFile(zipFileStream, outputDirPath);
            }

            return error;
        }

        public static AcError UnzipBundledRessource(string zipfileName, IFileService fileService)
        {
            AcError error = null;

            string destinationPath = fileService.BasePath;

            // The embedded resource is opened by name, also outside the try block that converts
            // errors.
            using (Stream zipFileStream = ResourceLoader.GetEmbeddedResourceStream(typeof(UnzipHelper).GetTypeInfo().Assembly, zipfileName))
            {
                error = unzipFile(zipFileStream, destinationPath);
            }

            return error;
        }

        private static AcError unzipFile(Stream zipFileStream, string outputDirPath)
        {
            AcError error = null;

            try
            {
                // Read the zip file stream entry by entry
                using (ZipInputStream zipStream = new ZipInputStream(zipFileStream))
                {
                    ZipEntry entry;
                    // Reading zipStream until Read returns 0 consumes only the current entry, so
                    // the next GetNextEntry moves on to the following entry.
                    while ((entry = zipStream.GetNextEntry()) != null)
                    {
                        // Get the file/directory information
                        string directoryName = Path.GetDirectoryName(entry.Name);
                        string fileName = Path.GetFileName(entry.Name);

                        // Create directory if neccessary
                        if (directoryName.Length > 0)
                        {
                            string directoryPath = getPathInsideFolder(outputDirPath, directoryName);
                            ServiceProvider.FileService.DirectoryCreate(directoryPath);
                        }

                        if (fileName != String.Empty)
                        {
                            // Create file
                            string filePath = getPathInsideFolder(outputDirPath, entry.Name);
                            using (Stream fileStream = ServiceProvider.FileService.FileCreate(filePath))
                            {
                                int size = 2048;
                                byte[] buffer = new byte[2048];
                                while (true)
                                {
                                    size = zipStream.Read(buffer, 0, buffer.Length);
                                    if (size > 0)
                                    {
                                        fileStream.Write(buffer, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                error = new AcError(AcError.Code.ZIP_EXTRACTION_FAILED, e.Message);
            }

            return error;
        }

        private static string getPathInsideFolder(string outputDirPath, string relativePath)
        {
            // An empty output path is treated as the current directory, so a zip opened by a bare
            // file name still has a base folder.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(outputDirPath) ? "." : outputDirPath);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            // Adds a trailing separator so that base "/out" does not accept "/outside/x" through a
            // plain prefix match.
            string basePrefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) || basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString())
                ? basePath
                : basePath + Path.DirectorySeparatorChar;

            // Example: with base "/data", entry "../etc/x" resolves to "/etc/x", fails the check
            // and throws; "sub/x" resolves to "/data/sub/x" and passes. An entry resolving to the
            // base folder itself is also accepted.
            if (!fullPath.StartsWith(basePrefix, StringComparison.Ordinal) && !string.Equals(fullPath, basePath, StringComparison.Ordinal))
            {
                throw new IOException("Zip entry <" + relativePath + "> lies outside of the output directory");
            }

            // Returns the combined path built from outputDirPath exactly as given, not the
            // normalized full path used for the check.
            return Path.Combine(outputDirPath, relativePath);
        }
	}
}
