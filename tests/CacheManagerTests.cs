using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices.SettingsService;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class CacheManagerTests
    {
        [Fact]
        public void CacheRootGoesThroughTheSettingsServiceAndPathsLieBelowItsTcFolder()
        {
            var context = Host.CreateContext();
            var cacheManager = new TcGatewayCacheManager(context);
            string root = Path.Combine(Path.GetTempPath(), "cache");

            Assert.True(cacheManager.SetTcCache(root));

            var settingsService = (ISettingsService)context.DlcManager.Load(Constants.SettingService);
            Assert.Equal(root, settingsService.GetValue<string>(TcGatewayUiBlCommonConstants.TcGatewaySettingsTcCachePath));
            Assert.Equal(root, cacheManager.TcCache);
            string revisionFolder = Path.Combine(root, "TC", "000123", "A");
            Assert.Equal(revisionFolder, cacheManager.GetTcCacheFullPathForVersionedObject(new TcGatewayObject { ItemId = "000123", RevisionId = "A" }));
            Assert.Equal(revisionFolder, new TcCachePathConstructor(context).GetRevisionFolderPath("000123", "A"));
        }
    }
}
