namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections;
    using Siemens.Automation.Basics;
    using Siemens.Automation.CommonServices;
    using Siemens.Automation.ComponentContracts;
    using Siemens.Automation.ObjectFrame;

    /// <summary>
    /// Interface for gateway common utilities
    /// </summary>
    [InternalUse]
    public interface ITcGatewayCommonUtils
    {
        /// <summary>
        /// creates a command and executed the given command
        /// </summary>
        /// <param name="workingContext">context.</param>
        /// <param name="commandId">ID of the command.</param>
        /// <param name="commandObjects">a command parameter object or a list of parameter objects.</param>
        /// <param name="commandArguments">a list of argument, should not be null.</param>
        /// <param name="isExceptionHandledbyCaller">true indicated the caller wants to handle the exception</param>
        /// <returns>a <see cref="CommandResult"/> the execution result.</returns>
        CommandResult CreateAndExecuteCommand(IWorkingContext workingContext, string commandId, IList commandObjects = null, NameObjectCollection commandArguments = null, bool isExceptionHandledbyCaller = true);

        /// <summary>
        /// Creates and executes the command.
        /// </summary>
        /// <param name="commandProcessor">context command processor.</param>
        /// <param name="commandId">ID of the command.</param>
        /// <param name="commandObjects">a command parameter object or a list of parameter objects.</param>
        /// <param name="commandArguments">a list of argument, should not be null.</param>
        /// <param name="isExceptionHandledbyCaller">true indicated the caller wants to handle the exception</param>
        /// <returns>a <see cref="CommandResult"/> the execution result. if thrown then non-null non-empty error message ID will be provided</returns>
        CommandResult CreateAndExecuteCommand(ICommandProcessor commandProcessor, string commandId, IList commandObjects = null, NameObjectCollection commandArguments = null, bool isExceptionHandledbyCaller = false);

        /// <summary>
        /// Gets the active DLC name for the input DLC type.
        /// </summary>
        /// <param name="dlcType">DLC type of registered DLC for which active DLC needs to be retrieved.</param>
        /// <param name="workingContext">WorkingContext by using which project path is to be retrieved.</param>
        /// <param name="tcGatewayMetaInfo">tc MetaInfo component.</param>
        /// <returns>Active dlc name.</returns>
        string GetActiveDlcName(string dlcType, IWorkingContext workingContext, ITcGatewayMetaInfo tcGatewayMetaInfo);

        /// <summary>
        /// Validates the URL, that is either UNC or Proper length with file name.
        /// </summary>
        /// <param name="inputUrl">The input URL.</param>
        /// <returns>True, if URL is proper else false.</returns>
        bool ValidateProperUrl(string inputUrl);

        /// <summary>
        /// Creates the Teamcenter Gateway object from the given version Names.
        /// </summary>
        /// <param name="versioningObjectProperties">The versioning name object collection.</param>
        /// <returns>Teamcenter Gateway object</returns>
        ITcGatewayObject CreateTcGatewayObject(NameObjectCollection versioningObjectProperties);

        /// <summary>
        /// Gets the temporary file path.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns>File name with full path</returns>
        string GetTempFilePath(string fileName);

        /// <summary>
        /// Gets the temporary export path.
        /// </summary>
        /// <param name="coreObject">COre object instance of the project.</param>
        /// <returns>Export Path</returns>
        string GetTemporaryExportPath(ICoreObject coreObject);

        /// <summary>
        /// Gets the name of the export file.
        /// </summary>
        /// <param name="coreObject">COre object instance of the project.</param>
        /// <returns>file name</returns>
        string GetExportFileName(ICoreObject coreObject);

        /// <summary>
        /// Deletes the library directory.
        /// </summary>
        /// <param name="directoryPath">The directory path.</param>
        void DeleteLibraryDirectory(string directoryPath);

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="path">File path that needs to be deleted.</param>
        /// <returns>True if file is deleted.</returns>
        bool DeleteFile(string path);

        /// <summary>
        /// Gets the starter file info.
        /// </summary>
        /// <param name="pathToProjectOrLibraryDirectory">Path to the project or library directory.</param>
        /// <returns>Starter file info instance containing starter file name and path to starter file.</returns>
        IStarterFileInfo GetStarterFileInfo(string pathToProjectOrLibraryDirectory);
    }
}
