namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for Teamcenter object properties
    /// </summary>
    [InternalUse]
    public interface  ITcGatewayObjectProperties
    {
        /// <summary>
        /// Gets or sets the teamcenter object type
        /// </summary>
        VersionedObjectType Type { get; set; }

        /// <summary>
        /// Gets or sets the owner of the Item.
        /// </summary>
        string OwningUser { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITcGatewayObjectProperties"/> is checked out or not
        /// </summary>
        TcReadWriteAccess ReadWriteAccess { get; set; }

        /// <summary>
        /// Gets or sets the LastModifiedDate of the object
        /// </summary>
        string LastModified { get; set; }

        /// <summary>
        /// Gets or sets the released status of the object.
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// Gets or sets the description of the item
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITcGatewayObjectProperties"/> is dataset.
        /// </summary>
        bool IsDataset { get; set; }

        /// <summary>
        /// Gets or sets the additional properties.
        /// </summary>
        List<ITcAdditionalProperties> AdditionalProperties { get; set; }

        /// <summary>
        /// Gets or sets the display name of the item.
        /// </summary>
        string DisplayName { get; set; }
    }
}
