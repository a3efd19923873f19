// Does the host's part: creates the working context from stubs/, registers the in-memory settings
// service and a command processor whose latest-version command answers from a one-row table that
// stands in for the PLM server, then runs the library's cache classes.
using System;
using System.IO;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.CommonServices.SettingsService;
using Siemens.Automation.TcGateway.Basic;

internal static class Program
{
    /// <summary>
    /// Needs five arguments. Fewer prints the usage and returns 2, extra ones are ignored, and a
    /// full run returns 0.
    /// </summary>
    private static int Main(string[] args)
    {
        if (args.Length < 5)
        {
            Console.Error.WriteLine("usage: example <cacheRoot> <itemId> <revisionId> <cachedDatasetVersionId> <serverDatasetVersionId>");
            return 2;
        }
        string cacheRoot = args[0], itemId = args[1], revisionId = args[2], cachedVersion = args[3], serverVersion = args[4];

        var context = new WorkingContext();
        context.DlcManager.Register(Constants.SettingService, new SettingsService());
        var commandProcessor = new CommandProcessor();
        // Answers only for the item id given on the command line, returning serverVersion as its
        // latest dataset version. Any other item gets an ApplicationError result with
        // "ItemNotFound". The cast throws when the arguments lack the gateway object.
        commandProcessor.Register(TcGatewayCommonCommands.BlGetLatestVersionNumber, (objects, arguments) =>
        {
            var tcGatewayObject = (ITcGatewayObject)arguments[TcGatewayUiBlCommonConstants.TcGatewayObject];
            return tcGatewayObject.ItemId == itemId
                ? new CommandResult { ReturnValue = new VersionInformation { ItemId = itemId, DatasetVersionId = serverVersion } }
                : new CommandResult { ReturnCode = CommandReturnCodes.ApplicationError, ErrorMessageId = "ItemNotFound" };
        });
        // WorkingContext.GetService finds services by type among all registered values, so the
        // name matters only to DlcManager.Load.
        context.DlcManager.Register("CommandProcessor", commandProcessor);

        var cacheManager = new TcGatewayCacheManager(context);
        cacheManager.SetTcCache(cacheRoot);
        var tcGatewayObject = new TcGatewayObject { ItemId = itemId, RevisionId = revisionId };
        string revisionFolder = cacheManager.GetTcCacheFullPathForVersionedObject(tcGatewayObject);
        Console.WriteLine("TcCache: " + cacheManager.TcCache);
        Console.WriteLine("revision folder: " + revisionFolder);

        // A too-long path is only reported. The run goes on and still creates the folder and
        // writes the version file.
        try
        {
            cacheManager.ValidateCachePathLength(revisionFolder);
        }
        catch (TcGatewayRecoverableException exception)
        {
            Console.WriteLine("path check: " + exception.FeedBackId);
        }

        // CreateDirectory also makes missing parent folders and does nothing when the folder
        // already exists.
        Directory.CreateDirectory(revisionFolder);
        var versionInfoManager = new VersionInfoManager();
        versionInfoManager.Create(revisionFolder, cachedVersion, "N");
        string versionInfoFile = Path.Combine(revisionFolder, Constants.VersionInfoFile);
        Console.WriteLine("cached DatasetVersionId: " + versionInfoManager.ReadFromElement(versionInfoFile, TcGatewayUiBlCommonConstants.DatasetVersionId));
        // With the handler above, stale is expected to be true when cachedVersion differs from
        // serverVersion and false when they match.
        Console.WriteLine("stale: " + cacheManager.IsCacheDatasetVersionStale(tcGatewayObject, versionInfoFile));
        return 0;
    }
}
