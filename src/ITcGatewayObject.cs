namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for a Gateway Object
    /// </summary>
    [InternalUse]
    public interface ITcGatewayObject : ICloneable
    {
        /// <summary>
        /// Gets and Sets the name of the ITcGatewayObject.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets and Sets the type of the ITcGatewayObject.
        /// </summary>
        VersionedObjectType Type { get; set; }

        /// <summary>
        /// Gets and Sets the folder Path of the ITcGatewayObject.
        /// </summary>
        string FolderPath { get; set; }

        /// <summary>
        /// Gets and Sets the folder id of the ITcGatewayObject.
        /// </summary>
        string FolderId { get; set; }

        /// <summary>
        /// Gets and Sets the Archived file path of the ITcGatewayObject.
        /// </summary>
        string ArchiveFilePath { get; set; }

        /// <summary>
        /// Gets and Sets the Item Id of the ITcGatewayObject.
        /// </summary>
        string ItemId { get; set; }

        /// <summary>
        /// Gets and Sets the Revision Id of the ITcGatewayObject.
        /// </summary>
        string RevisionId { get; set; }

        /// <summary>
        /// Gets and Sets the Project of the ITcGatewayObject.
        /// </summary>
        Dictionary<string, string> Project { get; set; }

        /// <summary>
        /// Gets and Sets the Comment of the ITcGatewayObject.
        /// </summary>
        string Comment { get; set; }

        /// <summary>
        /// Gets and Sets the Item Name of the ITcGatewayObject.
        /// </summary>
        string ItemName { get; set; }

        /// <summary>
        /// Gets and Sets the additional properties of the ITcGatewayObject.
        /// </summary>
        List<ITcAdditionalProperties> AdditionalProperties { get; set; }

        /// <summary>
        /// Gets and Sets the Teamcenter Type of the ITcGatewayObject.
        /// </summary>
        string TeamcenterType { get; set; }

        /// <summary>
        /// Gets and Sets the New Revision Id of the ITcGatewayObject.
        /// </summary>
        string NewRevisionId { get; set; }
    }
}
