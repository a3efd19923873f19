/*
 * Exercises TcGatewayCommonUtils through its interface with temp folders, fake configurations and
 * contexts. Starter files are checked from both a folder and a file path, along with the export
 * path and file name derived from them. The tests cover active DLC selection with one, two and no
 * active configurations, and ValidateProperUrl cases around the 259-character limit and UNC paths.
 * They also check how CreateTcGatewayObject fills a gateway object, what the delete helpers report
 * and how command exceptions are rethrown or converted. Finally, ServiceProviderHelperWrapper is
 * tested for finding services in a context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.CommonServices.SettingsService;
using Siemens.Automation.ObjectFrame;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class CommonUtilsTests
    {
        /// <summary>
        /// GetActiveDlcName reads only Active, AdapterDlc and UiDlc.
        /// </summary>
        private sealed class AdapterConfig : IGatewayAdapterDlcConfigMetaInfo
        {
            public string UiDlc { get; set; }
            public string AdapterDlc { get; set; }
            public string Active { get; set; }
            public string DisplayName { get; set; }
        }

        /// <summary>
        /// The settable collection lets the test build the configuration list from an array.
        /// </summary>
        private sealed class MetaInfo : ITcGatewayMetaInfo
        {
            public ReadOnlyCollection<IGatewayAdapterDlcConfigMetaInfo> TcGatewayAdapterDlcConfigCollection { get; set; }
        }

        private readonly ITcGatewayCommonUtils m_Utils = new TcGatewayCommonUtils();

        [Fact]
        public void StarterFileOfAFolderIsTheFileNamedAfterItAndOfAFileTheFileItself()
        {
            string library = Directory.CreateTempSubdirectory().CreateSubdirectory("Lib1").FullName;
            // An unrelated file sits beside the starter file, so the folder lookup has to pick by
            // name rather than take whatever file is there.
            File.WriteAllText(Path.Combine(library, Constants.VersionInfoFile), string.Empty);
            string starterFile = Path.Combine(library, "Lib1.al15");
            File.WriteAllText(starterFile, string.Empty);

            IStarterFileInfo ofFolder = m_Utils.GetStarterFileInfo(library);
            IStarterFileInfo ofFile = m_Utils.GetStarterFileInfo(starterFile);

            // The folder route and the file route must give the same three values.
            foreach (IStarterFileInfo starterFileInfo in new[] { ofFolder, ofFile })
            {
                Assert.Equal("Lib1", starterFileInfo.ProjectName);
                Assert.Equal("Lib1.al15", starterFileInfo.StarterFileName);
                Assert.Equal(starterFile, starterFileInfo.StarterFilePath);
            }
            Assert.Equal(Path.Combine(Path.GetTempPath(), "Lib1"), m_Utils.GetTemporaryExportPath(new CoreObject(library)));
            // Starting from the starter file instead of the folder still gives the project name
            // "Lib1".
            Assert.Equal("Lib1.zip", m_Utils.GetExportFileName(new CoreObject(starterFile)));
            Assert.Equal(Path.Combine(Path.GetTempPath(), "a.zip"), m_Utils.GetTempFilePath("a.zip"));
        }

        [Fact]
        public void ActiveDlcNameComesFromTheOneActiveConfiguration()
        {
            var inactive = new AdapterConfig { AdapterDlc = "Other.Adapter", UiDlc = "Other.Ui", Active = "0" };
            var active = new AdapterConfig { AdapterDlc = "Tc.Adapter", UiDlc = "Tc.Ui", Active = TcGatewayUiBlCommonConstants.One };
            var metaInfo = new MetaInfo { TcGatewayAdapterDlcConfigCollection = Array.AsReadOnly(new IGatewayAdapterDlcConfigMetaInfo[] { inactive, active }) };
            var context = new WorkingContext();

            Assert.Equal("Tc.Adapter", m_Utils.GetActiveDlcName(TcGatewayUiBlCommonConstants.ConfigAttributeAdapterDlc, context, metaInfo));
            Assert.Equal("Tc.Ui", m_Utils.GetActiveDlcName(TcGatewayUiBlCommonConstants.ConfigAttributeUIDlc, context, metaInfo));

            // Once two configurations are active, the lookup throws whichever one is asked about
            // and in whatever order they appear.
            inactive.Active = TcGatewayUiBlCommonConstants.One;
            Assert.Throws<MultipleActiveAdpaterException>(() => m_Utils.GetActiveDlcName(TcGatewayUiBlCommonConstants.ConfigAttributeAdapterDlc, context, metaInfo));

            // The chained assignment sets both to "0", leaving none active, so null is expected.
            inactive.Active = active.Active = "0";
            Assert.Null(m_Utils.GetActiveDlcName(TcGatewayUiBlCommonConstants.ConfigAttributeAdapterDlc, context, metaInfo));
        }

        [Theory]
        [InlineData("Lib1.zip", true)]
        [InlineData(null, false)]
        [InlineData("  ", false)]
        [InlineData("folder/", false)]
        public void UrlIsProperWhenItEndsInAFileName(string inputUrl, bool isProper)
        {
            // Whitespace and null fail before any path check, and "folder/" fails because it ends
            // in no file name.
            Assert.Equal(isProper, m_Utils.ValidateProperUrl(inputUrl));
        }

        [Fact]
        public void UrlOver259CharactersIsProperOnlyWhenUnc()
        {
            // 255 letters plus ".zip" is exactly 259 characters. The temp path plus 256 letters is
            // longer than that and fails, while the same long name under a UNC share passes.
            Assert.True(m_Utils.ValidateProperUrl(new string('a', 255) + ".zip"));
            Assert.False(m_Utils.ValidateProperUrl(Path.Combine(Path.GetTempPath(), new string('a', 256) + ".zip")));
            Assert.True(m_Utils.ValidateProperUrl(@"\\server\share\" + new string('a', 256) + ".zip"));
        }

        [Fact]
        public void TcGatewayObjectIsFilledFromTheKeysTheCollectionHolds()
        {
            var project = new Dictionary<string, string> { { "P1", "Project 1" } };
            var properties = new NameObjectCollection
            {
                { TcGatewayUiBlCommonConstants.Name, "Lib1" },
                { TcGatewayUiBlCommonConstants.ItemId, "000123" },
                { TcGatewayUiBlCommonConstants.Type, VersionedObjectType.Project },
                { TcGatewayUiBlCommonConstants.TeamcenterType, "T4TiaProject" },
                { TcGatewayUiBlCommonConstants.Project, project }
            };

            ITcGatewayObject tcGatewayObject = m_Utils.CreateTcGatewayObject(properties);

            Assert.Equal("Lib1", tcGatewayObject.Name);
            Assert.Equal("000123", tcGatewayObject.ItemId);
            Assert.Equal(VersionedObjectType.Project, tcGatewayObject.Type);
            Assert.Equal("T4TiaProject", tcGatewayObject.TeamcenterType);
            Assert.Same(project, tcGatewayObject.Project);
            // Keys absent from the collection, such as RevisionId, leave their properties null.
            Assert.Null(tcGatewayObject.RevisionId);
        }

        [Fact]
        public void DeletingReportsWhetherThereWasSomethingToDelete()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string file = Path.Combine(folder, "Lib1.zip");
            File.WriteAllText(file, string.Empty);
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "Lib1")).FullName, "Lib1.al15"), string.Empty);

            Assert.True(m_Utils.DeleteFile(file));
            Assert.False(m_Utils.DeleteFile(file));
            // The second call finds nothing and returns quietly. The first removes the folder
            // together with its nested Lib1 folder.
            m_Utils.DeleteLibraryDirectory(folder);
            m_Utils.DeleteLibraryDirectory(folder);

            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void CommandRunsThroughTheContextsProcessorAndAThrowReachesTheCallerOrBecomesAnApplicationError()
        {
            var commandProcessor = new CommandProcessor();
            commandProcessor.Register("Echo", (objects, arguments) => new CommandResult { ReturnValue = arguments["Value"] });
            commandProcessor.Register("Fail", (objects, arguments) => { throw new TcGatewayRecoverableException("ItemAlreadyExists"); });
            commandProcessor.Register("Crash", (objects, arguments) => { throw new InvalidOperationException(); });
            var context = new WorkingContext();
            context.DlcManager.Register("CommandProcessor", commandProcessor);

            // The Echo handler returns the argument's boxed value, so 7 comes back unchanged.
            Assert.Equal(7, m_Utils.CreateAndExecuteCommand(context, "Echo", null, new NameObjectCollection { { "Value", 7 } }).ReturnValue);
            // The context overload rethrows by default, while the processor overload turns the
            // same exception into a result.
            Assert.Throws<TcGatewayRecoverableException>(() => m_Utils.CreateAndExecuteCommand(context, "Fail"));
            CommandResult failed = m_Utils.CreateAndExecuteCommand(commandProcessor, "Fail");
            CommandResult crashed = m_Utils.CreateAndExecuteCommand(commandProcessor, "Crash");

            Assert.Equal(CommandReturnCodes.ApplicationError, failed.ReturnCode);
            Assert.Equal("ItemAlreadyExists", failed.ErrorMessageId);
            Assert.Equal(CommandReturnCodes.ApplicationError, crashed.ReturnCode);
            // A non-recoverable exception carries no feedback id, so it maps to the general error
            // id.
            Assert.Equal(Constants.GeneralErrorMsgId, crashed.ErrorMessageId);
        }

        [Fact]
        public void ServiceProviderHelperWrapperReachesTheServicesOfTheWorkingContext()
        {
            WorkingContext context = Host.CreateContext();
            IServiceProviderHelperWrapper wrapper = new ServiceProviderHelperWrapper();
            object settingsService = context.DlcManager.Load(Constants.SettingService);

            Assert.Same(settingsService, wrapper.AccessService<ISettingsService>(context));
            Assert.Same(settingsService, wrapper.AccessService(context, typeof(ISettingsService)));
            // The first check holds because the context holds a value of at least one of the two
            // types. The second fails because it holds neither.
            Assert.True(wrapper.IsAnyServiceAccessible<IGatewayAdapter, ICommandProcessor>(context));
            Assert.False(wrapper.IsAnyServiceAccessible<IGatewayAdapter, ITcGatewayMetaInfo>(context));
        }
    }
}
