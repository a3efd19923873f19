using System.Collections.Generic;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.CommonServices.SettingsService;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    /// <summary>
    /// Does the host's part: a working context with the settings service and a command processor
    /// whose latest-version command answers from a table that stands in for the server.
    /// </summary>
    internal static class Host
    {
        internal static WorkingContext CreateContext(Dictionary<string, string> latestDatasetVersionIds = null)
        {
            var context = new WorkingContext();
            context.DlcManager.Register(Constants.SettingService, new SettingsService());
            var commandProcessor = new CommandProcessor();
            commandProcessor.Register(TcGatewayCommonCommands.BlGetLatestVersionNumber, (objects, arguments) =>
            {
                var tcGatewayObject = (ITcGatewayObject)arguments[TcGatewayUiBlCommonConstants.TcGatewayObject];
                string datasetVersionId;
                if (latestDatasetVersionIds == null || !latestDatasetVersionIds.TryGetValue(tcGatewayObject.ItemId, out datasetVersionId))
                {
                    return new CommandResult { ReturnCode = CommandReturnCodes.ApplicationError, ErrorMessageId = "ItemNotFound" };
                }
                // A null row answers success without a version information object.
                return new CommandResult { ReturnValue = datasetVersionId == null ? null : new VersionInformation { ItemId = tcGatewayObject.ItemId, DatasetVersionId = datasetVersionId } };
            });
            context.DlcManager.Register("CommandProcessor", commandProcessor);
            return context;
        }
    }
}
