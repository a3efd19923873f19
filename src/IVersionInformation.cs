namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for Gateway's version information
    /// </summary>
    [InternalUse]
    public interface IVersionInformation
    {
        /// <summary>
        /// Gets and Sets the Unique Revision Id of the Version Information.
        /// </summary>
        string UniqueRevisionId { get; set; }

        /// <summary>
        /// Gets and Sets the Item Id of the Version Information.
        /// </summary>
        string ItemId { get; set; }

        /// <summary>
        /// Gets and Sets the Data Set Version Id of the Version Information.
        /// </summary>
        string DatasetVersionId { get; set; }

        /// <summary>
        /// Gets and Sets the Teamcenter Type of the Version Information.
        /// </summary>
        string TeamcenterType { get; set; }

        /// <summary>
        /// Gets and Sets the Comments of the Version Information.
        /// </summary>
        string Comments { get; set; }

        /// <summary>
        /// Gets and Sets the Data Set File Name of the Version Information.
        /// </summary>
        string DataSetFileName { get; set; }

        /// <summary>
        /// Gets and Sets the Teamcenter revision type of the Version Information.
        /// </summary>
        string TeamcenterRevisionType { get; set; }
    }
}
