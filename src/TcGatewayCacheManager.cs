/*
 * Resolves cache locations for versioned objects under a root folder kept in the settings service,
 * and writes that root through the same key. The overload that takes a property collection also
 * records the derived folders back into that collection. The staleness check compares the dataset
 * version id stored in a VersionInfo.xml file with the latest one returned by a business-layer
 * command. ValidateCachePathLength rejects cache paths that are too long by throwing a recoverable
 * exception with a feedback id.
 */
using System;
using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.Basics.Xml;
using Siemens.Automation.CommonServices;
using Siemens.Automation.CommonServices.SettingsService;
using Siemens.Automation.ObjectFrame;
using Siemens.Automation.UserProjectManagement.BL;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public sealed class TcGatewayCacheManager : IGatewayTcCacheManager
    {
        private ISettingsService m_SettingsService;

        private IWorkingContext m_WorkingContext;

        public TcGatewayCacheManager(IWorkingContext workingContext)
        {
            this.m_WorkingContext = workingContext;
        }

        private ITcGatewayCommonUtils m_TcGatewayCommonUtils;
        /// <summary>
        /// Created on first access unless one has been injected through the setter.
        /// </summary>
        public ITcGatewayCommonUtils TcGatewayCommonUtils
        {
            get
            {
                return m_TcGatewayCommonUtils ?? (m_TcGatewayCommonUtils = new TcGatewayCommonUtils());
            }
            set
            {
                m_TcGatewayCommonUtils = value;
            }
        }

        /// <summary>
        /// A null object yields an empty string instead of throwing; otherwise the result is
        /// &lt;TcCache&gt;\TC\ItemId\RevisionId.
        /// </summary>
        public string GetTcCacheFullPathForVersionedObject(ITcGatewayObject tcGatewayObject)
        {
            if (tcGatewayObject == null)
            {
                return string.Empty;
            }

            string librariesCacheFolder = Path.Combine(this.TcCache, "TC");
            return Path.Combine(librariesCacheFolder, tcGatewayObject.ItemId, tcGatewayObject.RevisionId);
        }

        /// <summary>
        /// The collection must already hold ItemId, RevisionId and Name, and it gains OriginalPath,
        /// LibraryRootFolder and GetRevisionFolderPath. For example, with TcCache D:\Cache, ItemId
        /// I1, RevisionId A, Name Lib and a starter file P.x, the result is
        /// D:\Cache\TC\I1\A\Lib\Lib.x: the extension comes from the starter file, the names from
        /// Name.
        /// </summary>
        public string GetTcCacheFullPathForVersionedObject(NameObjectCollection versioningObjectProperties, ICoreObject projectOrLibraryCoreObject)
        {
            if (projectOrLibraryCoreObject == null || versioningObjectProperties == null)
            {
                throw new ArgumentException("Invalid Argument");
            }
            // The starter file information is derived from the project or library's persistence
            // path, not from the cache.
            string projectOrLibraryPath = projectOrLibraryCoreObject.Persistence.ProjectPath;
            var starterFileInfo = this.TcGatewayCommonUtils.GetStarterFileInfo(projectOrLibraryPath);
            string libraryOriginalPath = starterFileInfo.StarterFilePath;
            versioningObjectProperties.Add("OriginalPath", libraryOriginalPath);

            string libraryCacheFolder = Path.Combine(Path.Combine(this.TcCache, "TC"), versioningObjectProperties["ItemId"].ToString());
            versioningObjectProperties.Add("LibraryRootFolder", libraryCacheFolder);

            string libraryRevisionFolder = Path.Combine(libraryCacheFolder, versioningObjectProperties["RevisionId"].ToString());
            versioningObjectProperties.Add("GetRevisionFolderPath", libraryRevisionFolder);

            return Path.Combine(libraryRevisionFolder,  versioningObjectProperties["Name"].ToString(), versioningObjectProperties["Name"].ToString() + Path.GetExtension(starterFileInfo.StarterFileName));
        }

        /// <summary>
        /// Loaded once through the working context's DlcManager and then reused.
        /// </summary>
        private ISettingsService SettingsService
        {
            get
            {
                if (m_SettingsService == null)
                {
                    m_SettingsService = (ISettingsService)m_WorkingContext.DlcManager.Load("Siemens.Automation.CommonServices.SettingsService");
                }
                return m_SettingsService;
            }
        }

        /// <summary>
        /// The same settings key is read by TcCachePathConstructor.TcCachePath, so both classes
        /// resolve to the same root folder.
        /// </summary>
        public string TcCache
        {
            get
            {
                return SettingsService.GetValue<string>("TcGatwaySettings/TcCachePathTextBox");
            }
        }

        /// <summary>
        /// Always returns true; the result does not report whether the value was stored.
        /// </summary>
        public bool SetTcCache(string localPath)
        {
            SettingsService.SetValue("TcGatwaySettings/TcCachePathTextBox", localPath);
            return true;
        }

        /// <summary>
        /// A missing version file gives a null cached id, which never equals the latest id's
        /// string, so the cache counts as stale. The cache is also stale when the command reports
        /// ApplicationError or returns something other than IVersionInformation. Otherwise the
        /// result is true only when the two ids differ as strings.
        /// </summary>
        public bool IsCacheDatasetVersionStale(ITcGatewayObject tcGatewayObject, string versionInfoFilePath)
        {
            bool isCacheDatasetVersionStale = false;
            var versionInfoManager = new VersionInfoManager();
            var cachedDatasetVersionId = versionInfoManager.ReadFromElement(versionInfoFilePath, "DatasetVersionId");
            //get latest dataset version through Bl Command
            NameObjectCollection inputObjects = new NameObjectCollection() { { "TcGatewayObject", tcGatewayObject } };
            var tcCommonUtils = new TcGatewayCommonUtils();
            CommandResult commandResult = tcCommonUtils.CreateAndExecuteCommand(m_WorkingContext, "TcGateway.Bl.BlGetLatestVersionNumber",
                                                                                        null, inputObjects, true);
            //incase the object has been deleted, return true. In this case the commands executing after this 
            //should throw appropriate error
            if (commandResult.ReturnCode == CommandReturnCodes.ApplicationError)
            {
                return true;
            }
            IVersionInformation versionInformation = commandResult.ReturnValue as IVersionInformation;
            if (versionInformation == null)
            {
                // Any other failure, or an answer without version information, counts as stale too.
                return true;
            }
            var latestDatasetVersionId = versionInformation.DatasetVersionId;
            if (latestDatasetVersionId.ToString() != cachedDatasetVersionId)
            {
                isCacheDatasetVersionStale = true;
            }
            return isCacheDatasetVersionStale;
        }

        /// <summary>
        /// A null path throws ArgumentException. Because 131 is the smaller bound, any path longer
        /// than 131 characters throws, and the exception carries the path, its length and 131.
        /// </summary>
        public void ValidateCachePathLength(string tcCacheStarterFilePath)
        {
            if (tcCacheStarterFilePath == null)
            {
                throw new ArgumentException("Invalid argument");
            }

            if (tcCacheStarterFilePath.Length > 259 || tcCacheStarterFilePath.Length > 131)
            {
                throw new TcGatewayRecoverableException("ProjectPathTooLong", new MessageCellParameters(null, tcCacheStarterFilePath, tcCacheStarterFilePath.Length, 131));
            }
        }
    }
}
