/*
 * Exercises VersionInfoManager on the version info file inside a fresh temporary folder for each
 * test, so the tests never share a file.
 */
using System.IO;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class VersionInfoManagerTests
    {
        [Fact]
        public void CreateInAFolderThenReadAndWriteItsElements()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            IVersionInfoManager versionInfoManager = new VersionInfoManager();
            string file = Path.Combine(folder, Constants.VersionInfoFile);

            // Create writes the file named by Constants.VersionInfoFile into the folder with
            // dataset version id 7 and modified flag N; the next write replaces N with L.
            versionInfoManager.Create(folder, "7", "N");
            versionInfoManager.WriteToElement(file, TcGatewayUiBlCommonConstants.IsModified, "L");

            Assert.Equal("7", versionInfoManager.ReadFromElement(file, TcGatewayUiBlCommonConstants.DatasetVersionId));
            Assert.Equal("L", versionInfoManager.ReadFromElement(file, TcGatewayUiBlCommonConstants.IsModified));
            // An element that the file does not contain reads as null.
            Assert.Null(versionInfoManager.ReadFromElement(file, "Comment"));
        }

        [Fact]
        public void MissingFileReadsNullAndIsNotCreatedByAWrite()
        {
            string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, Constants.VersionInfoFile);
            IVersionInfoManager versionInfoManager = new VersionInfoManager();

            // Writing to a file that does not exist leaves it absent, so the read below also finds
            // no file and returns null.
            versionInfoManager.WriteToElement(file, TcGatewayUiBlCommonConstants.DatasetVersionId, "7");

            Assert.False(File.Exists(file));
            Assert.Null(versionInfoManager.ReadFromElement(file, TcGatewayUiBlCommonConstants.DatasetVersionId));
        }
    }
}
