/*
 * Reads the app data kept under the "appdata" folder in the file service's base path. Translations
 * sit in loca and settings.json at the root. Per-device pattern maps, code maps and error
 * translations sit under errorinfo/<device folder>, and firmware under firmware_2.0/<device
 * folder> with an optional FirmwareWithSap subfolder. JSON is read with Json.NET, and a missing
 * file is logged, returning null for settings, maps and text or an empty dictionary for
 * translations. The class also unpacks downloaded archives, deletes the old folder and maps device
 * types to folder names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BTLibAbstractions;
using CommonHelper;
using Newtonsoft.Json;
using ServiceApp.Model;
using ServiceApp.Model.RemoteSettings;

// ReSharper disable once CheckNamespace
namespace ServiceApp.Helper
{
    public class FileHelper
    {
        private readonly IFileService _fileService = ServiceProvider.FileService;

        /// <summary>
        /// settings.json sits at the root of the unzipped folder and is deserialized into
        /// AppRemoteConfiguration.
        /// </summary>
        private string SettingsFilePath => Path.Combine(UnzippedContentPath, "settings.json");


        public string ReadFileAsString(string parentFolder, string locale, string fileSuffix)
        {
            // Builds unzipped/parentFolder/locale+fileSuffix; for example, ("loca", "de", ".json")
            // gives appdata/loca/de.json. Returns null when the file is missing.
            var filePath = Path.Combine(UnzippedContentPath, parentFolder, locale + fileSuffix);
            return  ReadFileAsString(filePath);
        }


        public LocalisationDictionary ReadTranslation(string locale)
        {
            this.LogMethodCall();

            // Starts as an empty dictionary so a missing file yields no translations rather than
            // null.
            LocalisationDictionary translations = new LocalisationDictionary();

            var fileName = locale + ".json";
            var filePath = localPathForFileInUnzippedFolder("loca", fileName);

            if (_fileService.FileExists(filePath))
            {
                using (JsonTextReader reader = ReadJsonFile(filePath))
                {
                    var serializer = new JsonSerializer();
                    translations = serializer.Deserialize<LocalisationDictionary>(reader);
                }
            }
            else
            {
                this.Log("Fatal! Did not find " + filePath);
            }

            return translations;
        }

        public AppRemoteConfiguration ReadAppRemoteConfig()
        {
            this.LogMethodCall();

            // Stays null when settings.json is missing, unlike the translation readers, which
            // return an empty dictionary.
            AppRemoteConfiguration appRemoteConfiguration = null;

            if (_fileService.FileExists(SettingsFilePath))
            {
                using (JsonTextReader reader = ReadJsonFile(SettingsFilePath))
                {
                    // Uses default serializer settings, so property names come from the target
                    // type, such as the JsonProperty attributes on AppRemoteConfiguration.
                    var serializer = new JsonSerializer();
                    appRemoteConfiguration = serializer.Deserialize<AppRemoteConfiguration>(reader);
                }
            }
            else
            {
                this.Log("Fatal! Did not find " + SettingsFilePath);
            }

            return appRemoteConfiguration;
        }

        public List<AccordionItem> ReadFailurePatternItems(string deviceSpecificFolder)
        {
            this.LogMethodCall();

            List<AccordionItem> failureItems = null;

            // The device folder is joined first, giving errorinfo/<device folder>/patternmap.json.
            var fileName = Path.Combine(deviceSpecificFolder, "patternmap.json");
            var filePath = localPathForFileInUnzippedFolder("errorinfo", fileName);

            if (_fileService.FileExists(filePath))
            {
                using (JsonTextReader reader = ReadJsonFile(filePath))
                {
                    var serializer = new JsonSerializer();
                    failureItems = serializer.Deserialize<List<AccordionItem>>(reader);
                }
            }
            else
            {
                this.Log("Fatal! Did not find " + filePath);
            }

            return failureItems;
        }

        public LocalisationDictionary ReadErrorInfosTranslations(string locale, string deviceSpecificFolder)
        {
            LocalisationDictionary errorInfosTranslations = new LocalisationDictionary();

            var fileName = locale + ".json";


            // In the China flavour, the zh_en locale reads the English error translations from
            // en.json.
            if (AppConfig.IsChinaFlavour && locale.Equals("zh_en"))
            {
                fileName = "en.json";
            }

            var translationFileName = Path.Combine(deviceSpecificFolder, "loca", fileName);

            var translationFilePath = localPathForFileInUnzippedFolder("errorinfo", translationFileName);

            if (_fileService.FileExists(translationFilePath))
            {
                using (JsonTextReader reader = ReadJsonFile(translationFilePath))
                {
                    var serializer = new JsonSerializer();
                    errorInfosTranslations = serializer.Deserialize<LocalisationDictionary>(reader);
                }
            }
            else
            {
                this.Log("Fatal! Did not find " + translationFilePath);
            }

            return errorInfosTranslations;
        }

        public List<AccordionItem> ReadFailureCodeItems(string deviceSpecificFolder)
        {
            this.LogMethodCall();

            // Stays null when codemap.json is missing; AppDataHelper then logs a fatal message and
            // leaves CodeMap null.
            List<AccordionItem> failureCodeItems = null;

            string failureCodeFileName = Path.Combine(deviceSpecificFolder, "codemap.json");
            var filePath = localPathForFileInUnzippedFolder("errorinfo", failureCodeFileName);

            if (_fileService.FileExists(filePath))
            {
                using (JsonTextReader reader = ReadJsonFile(filePath))
                {
                    var serializer = new JsonSerializer();
                    failureCodeItems = serializer.Deserialize<List<AccordionItem>>(reader);
                }
            }
            else
            {
                this.Log("Fatal! Did not find " + filePath);
            }

            return failureCodeItems;
        }

        public List<BinaryContent> GetFirmwareFiles(string deviceSpecificFolder)
        {
            this.LogMethodCall();

            var firmwareFiles = new List<BinaryContent>();

            // A missing device firmware folder is logged and yields an empty list.
            var firmwareFolder = getFirmwareFolder(deviceSpecificFolder);
            if (!_fileService.DirectoryExists(firmwareFolder))
            {
                this.Log("Fatal! Did not find " + firmwareFolder);
                return firmwareFiles;
            }

            // Top-level files come first, then files from FirmwareWithSap when that subfolder
            // exists, so both kinds end up in one list.
            firmwareFiles.AddRange(GetFirmwareFilesFromFolder(firmwareFolder));

            var firmwareWithSapFolder = Path.Combine(firmwareFolder, "FirmwareWithSap");
            if (!_fileService.DirectoryExists(firmwareWithSapFolder))
            {
                return firmwareFiles;
            }

            firmwareFiles.AddRange(GetFirmwareFilesFromFolder(firmwareWithSapFolder));

            return firmwareFiles;
        }

        private List<BinaryContent> GetFirmwareFilesFromFolder(string parentFolder)
        {
            var firmwareFiles = new List<BinaryContent>();

            foreach (var filePath in _fileService.GetFiles(parentFolder))
            {
                // Files whose parsed info is not valid are skipped, so other files in the folder
                // are left out.
                var firmware = new BinaryContent(filePath, _fileService.GetFileSize(filePath));

                if (firmware.ParsedInfo.IsValid)
                    firmwareFiles.Add(firmware);
            }

            return firmwareFiles;
        }



        public string GetDeviceManualFilePath(string deviceManualName)
        {
            // Device manuals sit directly in the base path, not inside the unzipped app data
            // folder.
            return localPathForFile(deviceManualName);
        }


        public bool DeviceManualAvailableLocaly(string deviceManualName)
        {
            return _fileService.FileExists(GetDeviceManualFilePath(deviceManualName));
        }

        public AcError UnzipAppData(string zipFilePath)
        {
            AcError error = null;

            if (zipFilePath != null)
            {
                // The zip is deleted only after a successful unzip. On failure it is left in place
                // and the error is returned.
                error = UnzipHelper.UnzipFile(zipFilePath);

                if (error == null)
                { 
                    _fileService.FileDelete(zipFilePath);
                }
            }
            else
            {
                // A null path is reported as an unzip error rather than thrown.
                error = new AcError(AcError.Code.APP_DATA_UNZIP_ERROR, "Zip file path was null!");
            }

            return error;
        }

        public void DeleteOldUnzippedData()
        {
            if (_fileService.DirectoryExists(UnzippedContentPath))
            {
                // Removes the whole unzipped tree, so every reader here finds nothing until new
                // data is unzipped.
                _fileService.DirectoryDelete(UnzippedContentPath);
            }
        }

        public Stream WriteStream(string filename)
        {
            var filePath = localPathForFile(filename);
            // The caller owns the returned stream and must dispose it.
            return _fileService.FileCreate(filePath);
        }

        public BinaryContent GetFirmwareVersionCSV(DeviceType deviceType, bool hasFwSap = false)
        {
            BinaryContent firmwareFile = null;
            string folder = GetFolderForDeviceType(deviceType);

            if (folder != null)
            {
                // Builds the same path as getFirmwareFolder and puts FWPackageVersion.csv in the
                // FirmwareWithSap subfolder when hasFwSap is set. Null is returned if the file is
                // absent or the device type has no folder.
                string filePath = hasFwSap
                    ? Path.Combine(_fileService.BasePath, Path.GetFileNameWithoutExtension("appdata.zip"), "firmware_2.0", folder, "FirmwareWithSap", "FWPackageVersion.csv")
                    : Path.Combine(_fileService.BasePath, Path.GetFileNameWithoutExtension("appdata.zip"), "firmware_2.0", folder, "FWPackageVersion.csv");

                if (_fileService.FileExists(filePath))
                {
                    firmwareFile = new BinaryContent(filePath, _fileService.GetFileSize(filePath));
                }
            }

            return firmwareFile;
        }

        public static string GetFolderForDeviceType(DeviceType deviceType)
        {
            string folder = null;

            // The floorstanding check runs before the general one, so a type matching both gets
            // mera_floorstanding. Types matching no check return null.
            if (DeviceTypeHelper.IsLannoNoFloorstanding(deviceType))
            {
                folder = "mera_floorstanding";
            }
            else if (DeviceTypeHelper.IsLannoNo(deviceType))
            {
                folder = "mera";
            }
            else if (DeviceTypeHelper.IsAcTumaComfort(deviceType))
            {
                folder = "tuma";
            }
            else if (DeviceTypeHelper.IsAcTumaClassic(deviceType))
            {
                folder = "tuma_classic";
            }
            else if (DeviceTypeHelper.IsAcSelaComfort(deviceType))
            {
                folder = "sela_comfort";
            }

            return folder;
        }

        private JsonTextReader ReadJsonFile(string filePath)
        {
            // The returned reader wraps the opened stream. Callers dispose it with using, which by
            // Json.NET's default closes the stream too.
            return new JsonTextReader(new StreamReader(_fileService.FileOpenRead(filePath)));
        }

        private string ReadFileAsString(string filePath)
        {
            string content = null;

            // Returns null when the file is missing; otherwise the whole content is read into
            // memory.
            if (_fileService.FileExists(filePath))
            {
                using (var sr = new StreamReader(_fileService.FileOpenRead(filePath)))
                {
                    content = sr.ReadToEnd();
                }
            }

            return content;
        }

        private string getFirmwareFolder(string deviceSpecificFolder)
        {
            // Firmware path: <base path>/appdata/firmware_2.0/<device folder>.
            return Path.Combine(UnzippedContentPath, "firmware_2.0", deviceSpecificFolder);
        }

        private string localPathForFileInUnzippedFolder(string parentFolder, string fileName)
        {
            return Path.Combine(UnzippedContentPath, parentFolder, fileName);
        }

        private string UnzippedContentPath
        {
            get
            {
                // GetFileNameWithoutExtension strips ".zip", so content lives in <base
                // path>/appdata.
                string unzippedContentPath = System.IO.Path.GetFileNameWithoutExtension("appdata.zip");
                return System.IO.Path.Combine(_fileService.BasePath, unzippedContentPath);
            }
        }

        private string localPathForFile(string fileName)
        {
            // Joins onto the base path directly, outside the unzipped app data folder.
            return System.IO.Path.Combine(_fileService.BasePath, fileName);
        }
    }
}
