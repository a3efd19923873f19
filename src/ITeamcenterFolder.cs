namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for teamcenter folder
    /// </summary>
    [InternalUse]
    public interface ITeamcenterFolder
    {
        /// <summary>
        /// Gets or sets the folder name.
        /// </summary>
        string FolderName { get; set; }

        /// <summary>
        /// Gets or sets the parent folder.
        /// </summary>
        ITeamcenterFolder Parent { get; set; }

        /// <summary>
        /// Gets or sets the collection of teamcenter folder.
        /// </summary>
        IList<ITeamcenterFolder> Children { get; set; }

        /// <summary>
        /// Gets or sets the folder unique Id.
        /// </summary>
        string FolderUniqueId { get; set; }
    }
}
