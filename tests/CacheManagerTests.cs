/*
 * Checks the cache manager and the path constructor over contexts built by Host.CreateContext. The
 * cache root is expected to be stored in the settings service and read back from there. Paths are
 * expected under a Root\TC\itemId\revisionId layout, and getting a starter file cache path also
 * writes path entries into the property collection. Staleness is expected whenever the cached
 * dataset version cannot be confirmed as the latest one. The tests also cover argument checks and
 * a 131-character path limit. Every test shares the same static root under the temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices.SettingsService;
using Siemens.Automation.ObjectFrame;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class CacheManagerTests
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "cache");
        /// <summary>
        /// The expected layout is cache root, then "TC", item id and revision id.
        /// </summary>
        private static readonly string RevisionFolder = Path.Combine(Root, "TC", "000123", "A");

        [Fact]
        public void CacheRootGoesThroughTheSettingsServiceAndPathsLieBelowItsTcFolder()
        {
            var context = Host.CreateContext();
            var cacheManager = new TcGatewayCacheManager(context);

            // Reading the root back from the settings service shows that the manager stores it
            // there.
            Assert.True(cacheManager.SetTcCache(Root));

            var settingsService = (ISettingsService)context.DlcManager.Load(Constants.SettingService);
            Assert.Equal(Root, settingsService.GetValue<string>(TcGatewayUiBlCommonConstants.TcGatewaySettingsTcCachePath));
            Assert.Equal(Root, cacheManager.TcCache);
            Assert.Equal(RevisionFolder, cacheManager.GetTcCacheFullPathForVersionedObject(new TcGatewayObject { ItemId = "000123", RevisionId = "A" }));
            // A fresh constructor on the same context finds the same folder, so the root travels
            // through the context and not the manager instance.
            Assert.Equal(RevisionFolder, new TcCachePathConstructor(context).GetRevisionFolderPath("000123", "A"));
        }

        [Fact]
        public void StarterFilePathsOfALibraryAreWrittenIntoTheCollectionAndReturned()
        {
            var context = Host.CreateContext();
            var cacheManager = new TcGatewayCacheManager(context);
            cacheManager.SetTcCache(Root);
            string library = Directory.CreateTempSubdirectory().CreateSubdirectory("Lib1").FullName;
            File.WriteAllText(Path.Combine(library, "Lib1.al15"), string.Empty);
            // "Lib2" deliberately differs from the folder "Lib1": the cache path must use the
            // collection's Name for both folder and file, while keeping the real starter file's
            // extension.
            var properties = new NameObjectCollection { { "Name", "Lib2" }, { "ItemId", "000123" }, { "RevisionId", "A" } };

            string starterFileCachePath = cacheManager.GetTcCacheFullPathForVersionedObject(properties, new CoreObject(library));

            Assert.Equal(Path.Combine(RevisionFolder, "Lib2", "Lib2.al15"), starterFileCachePath);
            // The lookup records the original starter file, the item root folder and the revision
            // folder in the caller's collection.
            Assert.Equal(Path.Combine(library, "Lib1.al15"), properties[TcGatewayUiBlCommonConstants.Originalpath]);
            Assert.Equal(Path.Combine(Root, "TC", "000123"), properties[TcGatewayUiBlCommonConstants.Rootfolder]);
            Assert.Equal(RevisionFolder, properties[TcGatewayUiBlCommonConstants.Revisionfolderpath]);
            var pathConstructor = new TcCachePathConstructor(context);
            Assert.Equal(Path.Combine(Root, "TC", "000123"), pathConstructor.GetItemRootFolderPath("000123"));
            // Given the library path directly, the path constructor uses the library's own name
            // "Lib1".
            Assert.Equal(Path.Combine(RevisionFolder, "Lib1", "Lib1.al15"), pathConstructor.GetStarterFileCachePath(library, "000123", "A"));
        }

        [Fact]
        public void MissingArgumentsOfTheCachePathsAreRefused()
        {
            var cacheManager = new TcGatewayCacheManager(Host.CreateContext());

            // A null gateway object gives an empty string, while a null collection or core object
            // throws ArgumentException.
            Assert.Equal(string.Empty, cacheManager.GetTcCacheFullPathForVersionedObject((ITcGatewayObject)null));
            Assert.Throws<ArgumentException>(() => cacheManager.GetTcCacheFullPathForVersionedObject(null, new CoreObject(Root)));
            Assert.Throws<ArgumentException>(() => cacheManager.GetTcCacheFullPathForVersionedObject(new NameObjectCollection(), null));
        }

        [Fact]
        public void CachedDatasetVersionIsStaleWhenTheServersLatestDiffers()
        {
            var latestDatasetVersionIds = new Dictionary<string, string> { { "000123", "8" } };
            var cacheManager = new TcGatewayCacheManager(Host.CreateContext(latestDatasetVersionIds));
            string folder = Directory.CreateTempSubdirectory().FullName;
            new VersionInfoManager().Create(folder, "8", "N");
            string versionInfoFile = Path.Combine(folder, Constants.VersionInfoFile);
            var tcGatewayObject = new TcGatewayObject { ItemId = "000123", RevisionId = "A" };

            // The cached file holds "8", the same as the latest, so the cache is fresh. Changing
            // the entry to "9" must then make the same file stale.
            Assert.False(cacheManager.IsCacheDatasetVersionStale(tcGatewayObject, versionInfoFile));
            latestDatasetVersionIds["000123"] = "9";
            Assert.True(cacheManager.IsCacheDatasetVersionStale(tcGatewayObject, versionInfoFile));
        }

        [Fact]
        public void MissingVersionFileAndApplicationErrorOrEmptyAnswerCountAsStale()
        {
            // "000555" is present with a null version to produce an empty answer, while "000999"
            // is absent altogether.
            var cacheManager = new TcGatewayCacheManager(Host.CreateContext(new Dictionary<string, string> { { "000123", "8" }, { "000555", null } }));
            string folder = Directory.CreateTempSubdirectory().FullName;
            new VersionInfoManager().Create(folder, "8", "N");

            // A missing version file counts as stale even though the item's latest version would
            // match.
            Assert.True(cacheManager.IsCacheDatasetVersionStale(new TcGatewayObject { ItemId = "000123" }, Path.Combine(folder, "Missing.xml")));
            Assert.True(cacheManager.IsCacheDatasetVersionStale(new TcGatewayObject { ItemId = "000999" }, Path.Combine(folder, Constants.VersionInfoFile)));
            Assert.True(cacheManager.IsCacheDatasetVersionStale(new TcGatewayObject { ItemId = "000555" }, Path.Combine(folder, Constants.VersionInfoFile)));
        }

        [Fact]
        public void CachePathOver131CharactersThrowsRecoverableProjectPathTooLong()
        {
            var cacheManager = new TcGatewayCacheManager(Host.CreateContext());

            // 131 characters pass and 132 throw, carrying the ProjectPathTooLong feedback id and
            // message parameters.
            cacheManager.ValidateCachePathLength(new string('a', 131));
            var exception = Assert.Throws<TcGatewayRecoverableException>(() => cacheManager.ValidateCachePathLength(new string('a', 132)));

            Assert.Equal(TcGatewayUiBlCommonConstants.ProjectPathTooLong, exception.FeedBackId);
            Assert.NotNull(exception.FeedbackMessageCellParameters);
            Assert.Throws<ArgumentException>(() => cacheManager.ValidateCachePathLength(null));
        }
    }
}
