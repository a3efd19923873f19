/*
 * Gathers small gateway helpers that keep no state of their own; the only shared value is the path
 * length limit. Commands run through a command processor, taken either directly or from a working
 * context, and a throwing command either reaches the caller or becomes an ApplicationError result.
 * The adapter or UI DLC name comes from the single configuration marked active. Starter file
 * lookup turns a folder or file path into a project name, and the temporary export path and export
 * file name are both derived from that name. The remaining helpers check that a path names a file,
 * fill a gateway object from a key-value collection and delete files or folders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.ComponentContracts;
using Siemens.Automation.ObjectFrame;

namespace Siemens.Automation.TcGateway.Basic
{
    /// <summary>
    /// Common utilities of the gateway: command execution, active DLC lookup, starter files and
    /// temporary paths.
    /// </summary>
    [InternalUse]
    public class TcGatewayCommonUtils : ITcGatewayCommonUtils
    {
        /// <summary>
        /// Counted in characters, and UNC paths are exempt. For example, 255 letters plus ".zip" is
        /// exactly 259 and passes, while a temp folder plus 256 letters plus ".zip" goes over and
        /// fails.
        /// </summary>
        private const int MaxPathLength = 259;

        /// <summary>
        /// Finds the processor by type in the context. This overload defaults to letting exceptions
        /// reach the caller, unlike the processor overload. A context without a processor leaves
        /// null, and the call on it throws under the same rule.
        /// </summary>
        public CommandResult CreateAndExecuteCommand(IWorkingContext workingContext, string commandId, IList commandObjects = null, NameObjectCollection commandArguments = null, bool isExceptionHandledbyCaller = true)
        {
            ICommandProcessor commandProcessor = ServiceProviderHelper.AccessService<ICommandProcessor>(workingContext);
            return CreateAndExecuteCommand(commandProcessor, commandId, commandObjects, commandArguments, isExceptionHandledbyCaller);
        }

        /// <summary>
        /// Unless the caller handles the exception, a throwing command gives an ApplicationError
        /// result whose error message id is the feedback id, or the general error message id.
        /// </summary>
        public CommandResult CreateAndExecuteCommand(ICommandProcessor commandProcessor, string commandId, IList commandObjects = null, NameObjectCollection commandArguments = null, bool isExceptionHandledbyCaller = false)
        {
            try
            {
                return commandProcessor.Execute(commandId, commandObjects, commandArguments);
            }
            catch (Exception exception) when (!isExceptionHandledbyCaller)
            {
                var recoverableException = exception as TcGatewayRecoverableException;
                // For example, a recoverable exception with "ItemAlreadyExists" yields that id. An
                // InvalidOperationException, or a recoverable one with an empty id, yields the
                // general error id.
                string errorMessageId = recoverableException != null && !string.IsNullOrEmpty(recoverableException.FeedBackId)
                    ? recoverableException.FeedBackId
                    : Constants.GeneralErrorMsgId;
                return new CommandResult { ReturnCode = CommandReturnCodes.ApplicationError, ErrorMessageId = errorMessageId };
            }
        }

        /// <summary>
        /// Takes the one configuration whose Active is "1"; null when none is active.
        /// </summary>
        public string GetActiveDlcName(string dlcType, IWorkingContext workingContext, ITcGatewayMetaInfo tcGatewayMetaInfo)
        {
            IGatewayAdapterDlcConfigMetaInfo activeConfig = null;
            // The loop scans every configuration instead of stopping at the first match, so that a
            // second active one is caught. Active is compared as a string against One.
            foreach (IGatewayAdapterDlcConfigMetaInfo config in tcGatewayMetaInfo.TcGatewayAdapterDlcConfigCollection)
            {
                if (config.Active == TcGatewayUiBlCommonConstants.One)
                {
                    if (activeConfig != null)
                    {
                        throw new MultipleActiveAdpaterException("More than one gateway adapter is active.");
                    }
                    activeConfig = config;
                }
            }

            if (activeConfig == null)
            {
                return null;
            }
            // A dlcType other than the two known attributes gives null even when a configuration
            // is active.
            if (dlcType == TcGatewayUiBlCommonConstants.ConfigAttributeAdapterDlc)
            {
                return activeConfig.AdapterDlc;
            }
            return dlcType == TcGatewayUiBlCommonConstants.ConfigAttributeUIDlc ? activeConfig.UiDlc : null;
        }

        public bool ValidateProperUrl(string inputUrl)
        {
            if (string.IsNullOrWhiteSpace(inputUrl))
            {
                return false;
            }
            Uri uri;
            // An absolute UNC URI passes regardless of length or file name.
            if (Uri.TryCreate(inputUrl, UriKind.Absolute, out uri) && uri.IsUnc)
            {
                return true;
            }
            // Otherwise the path must fit the limit and end in a file name. "folder/" gives an
            // empty file name and fails, while "Lib1.zip", even relative, passes.
            return inputUrl.Length <= MaxPathLength && !string.IsNullOrEmpty(Path.GetFileName(inputUrl));
        }

        public ITcGatewayObject CreateTcGatewayObject(NameObjectCollection versioningObjectProperties)
        {
            // Each string property takes its value's ToString when the key is present with a
            // non-null value, and null otherwise.
            var tcGatewayObject = new TcGatewayObject
            {
                Name = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.Name),
                ItemId = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.ItemId),
                RevisionId = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.RevisionId),
                FolderPath = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.FolderPath),
                FolderId = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.FolderId),
                ArchiveFilePath = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.ArchiveFilePath),
                Comment = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.Comment),
                TeamcenterType = GetStringValue(versioningObjectProperties, TcGatewayUiBlCommonConstants.TeamcenterType)
            };
            object value;
            if (versioningObjectProperties.TryGetValue(TcGatewayUiBlCommonConstants.Type, out value))
            {
                // Enum.Parse reads the value's text case-sensitively, by member name or number.
                // Unknown text throws ArgumentException.
                tcGatewayObject.Type = (VersionedObjectType)Enum.Parse(typeof(VersionedObjectType), value.ToString());
            }
            if (versioningObjectProperties.TryGetValue(TcGatewayUiBlCommonConstants.Project, out value))
            {
                // Kept only when the value is a Dictionary<string, string>, as the same instance;
                // any other type leaves Project null.
                tcGatewayObject.Project = value as Dictionary<string, string>;
            }
            return tcGatewayObject;
        }

        public string GetTempFilePath(string fileName)
        {
            // Path.Combine returns fileName itself when it is rooted.
            return Path.Combine(Path.GetTempPath(), fileName);
        }

        public string GetTemporaryExportPath(ICoreObject coreObject)
        {
            return Path.Combine(Path.GetTempPath(), GetProjectName(coreObject));
        }

        public string GetExportFileName(ICoreObject coreObject)
        {
            return GetProjectName(coreObject) + TcGatewayUiBlCommonConstants.ZipFileExtension;
        }

        public void DeleteLibraryDirectory(string directoryPath)
        {
            if (Directory.Exists(directoryPath))
            {
                // Recursive, and a missing folder is skipped, so calling twice does not throw.
                Directory.Delete(directoryPath, true);
            }
        }

        public bool DeleteFile(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            File.Delete(path);
            return true;
        }

        /// <summary>
        /// For a folder, the starter file is the file in it named after the folder (Lib1\Lib1.al15);
        /// for a file, the file itself, and the project is named after its folder.
        /// </summary>
        public IStarterFileInfo GetStarterFileInfo(string pathToProjectOrLibraryDirectory)
        {
            var starterFileInfo = new StarterFileInfo();
            // Trimming the ending separator makes "...\Lib1\" give "Lib1". Only the folder's
            // top-level files are searched, matching the base name case-insensitively. With no
            // match, the path and name stay null. If several files share the base name with
            // different extensions, GetFiles order decides which is taken.
            if (Directory.Exists(pathToProjectOrLibraryDirectory))
            {
                string projectName = Path.GetFileName(Path.TrimEndingDirectorySeparator(pathToProjectOrLibraryDirectory));
                starterFileInfo.ProjectName = projectName;
                starterFileInfo.StarterFilePath = Directory.GetFiles(pathToProjectOrLibraryDirectory).FirstOrDefault(
                    file => string.Equals(Path.GetFileNameWithoutExtension(file), projectName, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // Any path that is not an existing folder counts as the starter file itself. For
                // "...\Lib1\Lib1.al15" the project name is the parent folder's name, "Lib1".
                starterFileInfo.ProjectName = Path.GetFileName(Path.GetDirectoryName(pathToProjectOrLibraryDirectory));
                starterFileInfo.StarterFilePath = pathToProjectOrLibraryDirectory;
            }
            starterFileInfo.StarterFileName = Path.GetFileName(starterFileInfo.StarterFilePath);
            return starterFileInfo;
        }

        private string GetProjectName(ICoreObject coreObject)
        {
            // A project path that is either the folder or its starter file gives the same name.
            return GetStarterFileInfo(coreObject.Persistence.ProjectPath).ProjectName;
        }

        private static string GetStringValue(NameObjectCollection properties, string key)
        {
            object value;
            // A key holding null is treated like a missing key.
            return properties.TryGetValue(key, out value) && value != null ? value.ToString() : null;
        }
    }
}
