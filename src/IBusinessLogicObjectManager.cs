namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using Siemens.Automation.Basics.Browsing;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to provide the BL layer specific gateway object operations
    /// </summary>
    [InternalUse]
    public interface IBusinessLogicObjectManager
    {
        /// <summary>
        /// Fetch the gateway type object.
        /// </summary>
        /// <param name="versionObject">Gateway Object</param>
        /// <returns>Version Information Object</returns>
        IVersionInformation FetchObject(ITcGatewayObject versionObject);

        /// <summary>
        /// Creates or updates the links between a project and its libraries.
        /// </summary>
        /// <param name="projectGatewayObject">Gateway object of the project</param>
        /// <param name="projectBrowsableObject">Browsable object of the project</param>
        /// <returns>Linked gateway objects</returns>
        List<ITcGatewayObject> CreateUpdateProjectLibraryLinks(ITcGatewayObject projectGatewayObject, IBrowsable projectBrowsableObject);

        /// <summary>
        /// Get Link Information
        /// </summary>
        /// <param name="projectObject">ITcGateway Object</param>
        /// <returns>Link information</returns>
        IList<ITcGatewayObject> GetLinksInformation(ITcGatewayObject projectObject);

        /// <summary>
        /// Gets the revision information.
        /// </summary>
        /// <param name="gatewayObject">The TC gateway object.</param>
        /// <returns>Revision information.</returns>
        IVersionInformation GetRevisionsInformation(ITcGatewayObject gatewayObject);

        /// <summary>
        /// Determins whether the item exist
        /// </summary>
        /// <param name="itemId">Id of the item</param>
        /// <returns>True is item exists, False otherwise</returns>
        bool IsItemExists(string itemId);
    }
}
