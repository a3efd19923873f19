namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for the starter file of a project or library.
    /// </summary>
    [InternalUse]
    public interface IStarterFileInfo
    {
        /// <summary>
        /// Gets the name of the project or library, that is the name of its folder.
        /// </summary>
        string ProjectName { get; }

        /// <summary>
        /// Gets the file name of the starter file.
        /// </summary>
        string StarterFileName { get; }

        /// <summary>
        /// Gets the full path to the starter file.
        /// </summary>
        string StarterFilePath { get; }
    }
}
