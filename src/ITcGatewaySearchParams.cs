namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for TC gateway search parameters
    /// </summary>
    [InternalUse]
    public interface ITcGatewaySearchParams
    {
        /// <summary>
        /// Gets or sets the name of the tia.
        /// </summary>
        /// <value>The name of the tia.</value>
        string TiaName { get; set; }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        /// <value>The name of the item.</value>
        string ItemName { get; set; }

        /// <summary>
        /// Gets or sets the revision id.
        /// </summary>
        /// <value>The revision id.</value>
        string RevisionId { get; set; }

        /// <summary>
        /// Gets or sets the item id.
        /// </summary>
        /// <value>The item id.</value>
        string ItemId { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        VersionedObjectType Type { get; set; }

        /// <summary>
        /// Gets or sets the teamcenter types.
        /// </summary>
        /// <value>The teamcenter types.</value>
        List<string> TeamcenterTypes { get; set; }
    }
}
