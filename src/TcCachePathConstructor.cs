/*
 * Builds local cache paths in the form <cache root>\TC\itemId\revisionId\project\starter file. The
 * cache root is read from the settings service on every access and is not cached. The settings
 * service is loaded through the working context's DlcManager the first time it is needed, and the
 * utilities object is also created on first use. The settings key must match the one that
 * TcGatewayCacheManager writes.
 */
using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.CommonServices.SettingsService;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public class TcCachePathConstructor : ITcCachePathConstructor
    {
        private ISettingsService m_SettingsService;
        private IWorkingContext m_WorkingContext;
        private ITcGatewayCommonUtils m_TcGatewayCommonUtils;
        internal ITcGatewayCommonUtils TcGatewayCommonUtils
        {
            get
            {
                // Created on first access and reused for later calls.
                return m_TcGatewayCommonUtils ?? (m_TcGatewayCommonUtils = new TcGatewayCommonUtils());
            }
        }

        public TcCachePathConstructor(IWorkingContext workingContext)
        {
            this.m_WorkingContext = workingContext;
        }

        public string GetRevisionFolderPath(string itemId, string revisionId)
        {
            // For example, a cache root of D:\Cache with item I1 and revision A gives
            // D:\Cache\TC\I1\A. Path.Combine throws if any part is null.
            return Path.Combine(this.DefaultTcCachePath, itemId, revisionId);
        }

        public string GetItemRootFolderPath(string itemId)
        {
            return Path.Combine(this.DefaultTcCachePath, itemId);
        }

        /// <summary>
        /// The project and file names come from the starter file's source path. For example, a
        /// project P and file P.x under item I1, revision A end in ...\TC\I1\A\P\P.x.
        /// </summary>
        public string GetStarterFileCachePath(string starterFileNameSourcePath, string itemId, string revisionId)
        {
            var starterFileInfo = this.TcGatewayCommonUtils.GetStarterFileInfo(starterFileNameSourcePath);
            string projectName = starterFileInfo.ProjectName;
            string starterFileName = starterFileInfo.StarterFileName;
            return Path.Combine(this.GetRevisionFolderPath(itemId, revisionId), projectName, starterFileName);
        }

        internal string DefaultTcCachePath
        {
            get { return Path.Combine(this.TcCachePath, "TC"); }
        }

        ISettingsService SettingsService
        {
            // Loaded once through the DlcManager and then reused; this needs the constructor to
            // have been given a non-null context.
            get { return m_SettingsService ?? (m_SettingsService = (ISettingsService) m_WorkingContext.DlcManager.Load("Siemens.Automation.CommonServices.SettingsService")); }
        }


        public string TcCachePath
        {
            // The value is read from settings on every access, so a change made through
            // TcGatewayCacheManager.SetTcCache is picked up by the next path built.
            get { return SettingsService.GetValue<string>("TcGatwaySettings/TcCachePathTextBox"); }
        }
    }
}
