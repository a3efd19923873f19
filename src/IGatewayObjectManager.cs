namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface to provides Gateway object Creation, Versioning and Fetch operation 
    /// </summary>
    [InternalUse]
    public interface IGatewayObjectManager
    {
        /// <summary>
        /// Create the Gateway Item Object.
        /// </summary>
        /// <param name="itemObject">Item TcGateway Object</param>
        /// <returns>Version Information Object</returns>
        IVersionInformation CreateItem(ITcGatewayObject itemObject);

        /// <summary>
        /// Create the Gateway Version Object.
        /// </summary>
        /// <param name="versionObject">Version TcGateway Object</param>
        /// <returns>Version Information Object</returns>
        IVersionInformation CreateVersion(ITcGatewayObject versionObject);

        /// <summary>
        /// Create the Gateway Revise Object.
        /// </summary>
        /// <param name="revisionObject">Revise TcGateway Object</param>
        /// <returns>Version Information Object</returns>
        IVersionInformation Revise(ITcGatewayObject revisionObject);

        /// <summary>
        /// Fetch the gateway type object.
        /// </summary>
        /// <param name="versionObject">Gateway Object</param>
        /// <returns>Gateway object</returns>
        IVersionInformation FetchObject(ITcGatewayObject versionObject);

        /// <summary>
        /// Create or update the Links to the TC unmanaged objects of an item or a revision. 
        /// </summary>
        /// <param name="parentObject">Item or Revision.</param>
        /// <param name="childObjects">List of unmanaged objects.</param>
        void CreateOrUpdateLinks(ITcGatewayObject parentObject, IList<ITcGatewayObject> childObjects);

        /// <summary>
        /// Get Link Information
        /// </summary>
        /// <param name="projectObject">ITcGateway Object</param>
        /// <returns>Link information</returns>
        IList<ITcGatewayObject> GetLinksInformation(ITcGatewayObject projectObject);

        /// <summary>
        /// Determins whether the item exist
        /// </summary>
        /// <param name="itemId">Id of the item</param>
        /// <returns>True is item exists, False otherwise</returns>
        bool IsItemExists(string itemId);
    }
}
