/*
 * Holds the app's content once it is loaded from the unzipped app data folder: the remote
 * configuration, plus pattern and code accordion maps for the connected device type. LoadLocalData
 * must run before GetDeviceAPIMinRSForDeviceType; it can be called directly or through
 * LoadFallbackData, which first unzips the bundled archive. LoadDeviceSpecificData reads the maps
 * through FileHelper and sorts every level by SortKey. Firmware lookups map a device type to its
 * content folder and leave the file listing to FileHelper.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Model;
using BinaryContent = CommonHelper.BinaryContent;

// ReSharper disable once CheckNamespace
namespace ServiceApp.Helper
{
    public class AppDataHelper : IAppData
    {
        private readonly IFileService _fileService = ServiceProvider.FileService;
        

        public Model.RemoteSettings.AppRemoteConfiguration AppRemoteConfig { get; private set; }

        public IList<AccordionItem> PatternMap { get; private set; }

        public IList<AccordionItem> CodeMap { get; private set; }

        public bool UnzippedDataExists
        {
            get
            {
                // Resolves to the "appdata" folder named after the archive, the same folder
                // FileHelper reads from.
                string unzippedContentPath = _fileService.LocalPathForFile(System.IO.Path.GetFileNameWithoutExtension("appdata.zip"));
                return _fileService.DirectoryExists(unzippedContentPath);
            }
        }

        //zip file with app data was delivered with installation and is taken to display fallback data in case no data is available locally
        public bool LoadFallbackData()
        {
            // A null error means the archive was unpacked. The result reports only this step, not
            // whether LoadLocalData then found translations and settings.
            var error = UnzipHelper.UnzipBundledRessource("appdata.zip", _fileService);

            if (error == null)
                LoadLocalData();

            return error == null;
        }

        // returns true if all necessary data could be loaded
        public bool LoadLocalData()
        {
            this.LogMethodCall();

            var success = App.LanguageHelper.LoadTranslations();


            // Stays null when settings.json is missing from the unzipped folder, which makes this
            // method return false.
            AppRemoteConfig = App.FileHelper.ReadAppRemoteConfig();


            return success && AppRemoteConfig != null;
        }

        public bool LoadDeviceSpecificData()
        {
            this.LogMethodCall();
            string folder = FileHelper.GetFolderForDeviceType(AcDevice.Current.AcDeviceType);

            // With no folder for the device type, both maps keep whatever an earlier call loaded,
            // so the return value reflects those.
            if (folder != null)
            {
                LoadPatternMap(folder);
                LoadCodeMap(folder);
                App.LanguageHelper.AddErrorInfosTranslations(folder);
            }
            else
            {
                this.Log($"Fatal! No device specific folder for device type {AcDevice.Current.AcDeviceType} defined.");
            }

            return (PatternMap != null && CodeMap != null);
        }

        private void LoadPatternMap(string deviceSpecificFolder)
        {
            PatternMap = App.FileHelper.ReadFailurePatternItems(deviceSpecificFolder);
            if (PatternMap != null)
            {
                // LINQ OrderBy is stable, so items with equal SortKey keep their order from the
                // JSON file.
                PatternMap = PatternMap.OrderBy(o => o.SortKey).ToList();
                SortAllSubitems(PatternMap);
            }
            else
            {
                this.Log("Fatal: PatternMap returned null!");
            }
        }

        private void LoadCodeMap(string deviceSpecificFolder)
        {
            CodeMap = App.FileHelper.ReadFailureCodeItems(deviceSpecificFolder);
            if (CodeMap != null)
            {
                CodeMap = CodeMap.OrderBy(o => o.SortKey).ToList();
                SortAllSubitems(CodeMap);
            }
            else
            {
                this.Log("Fatal: CodeMap returned null!");
            }
        }

        private void SortAllSubitems(IList<AccordionItem> items)
        {
            foreach (var item in items)
            {
                SortSubitems(item);
            }
        }

        /// <summary>
        /// Sorts the children and recurses into each one, so every nesting depth ends up ordered by
        /// SortKey; a null child list ends that branch.
        /// </summary>
        private void SortSubitems(AccordionItem item)
        {
            if (item.SubAccordionItems == null) return;

            item.SubAccordionItems = item.SubAccordionItems.OrderBy(o => o.SortKey).ToList();

            foreach (var subitem in item.SubAccordionItems)
            {
                SortSubitems(subitem);
            }
        }

        public IList<BinaryContent> GetFirmwareFiles(DeviceType deviceType)
        {
            List<BinaryContent> allFwFilesOnDevice = new List<BinaryContent>();
            // Unknown device types get an empty list, as do types without a mapped folder.
            if (deviceType == DeviceType.Unknown)
                return allFwFilesOnDevice;

            string folder = FileHelper.GetFolderForDeviceType(deviceType);

            if (folder != null)
            {
                allFwFilesOnDevice = App.FileHelper.GetFirmwareFiles(folder);
                
            }

            return allFwFilesOnDevice;
        }


        public int GetDeviceAPIMinRSForDeviceType(DeviceType deviceType)
        {
            // Requires AppRemoteConfig from LoadLocalData. An absent or non-numeric entry for the
            // type yields 0.
            return AppRemoteConfig.GetDeviceApiMinRsForDeviceType(deviceType);
        }
    }
}
