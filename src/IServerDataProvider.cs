namespace Siemens.Automation.TcGateway.Basic
{
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Provides method that will help in interacting with server
    /// </summary>
    [InternalUse]
    public interface IServerDataProvider
    {
        /// <summary>
        /// Gets the teamcenter folder hierarchy.
        /// </summary>
        /// <param name="currentFolder">Current Teamcenter folder.</param>
        /// <returns>Root teamcenter folder.</returns>
        ITeamcenterFolder GetTeamCenterFolderHierarchy(ITeamcenterFolder currentFolder);

        /// <summary>
        /// Gets the project ID and its name from teamcenter
        /// </summary>
        /// <returns>project ID and its name from teamcenter</returns>
        Dictionary<string, string> GetProjects();

        /// <summary>
        /// Gets the item id and version id of type
        /// </summary>
        /// <param name="itemTypeOfVersionedObject">itemTypeOfVersionedObject item type to search</param>
        /// <returns>list of item ids from teamcenter</returns>
        Dictionary<string, string> GetItemIdAndRevisionId(string itemTypeOfVersionedObject);

        /// <summary>
        /// Gets the next revision ID
        /// </summary>
        /// <param name="tcGatewayObject">source TC Gateway Object</param>
        /// <returns>next Revision Information</returns>
        IVersionInformation GetNextRevisionId(ITcGatewayObject tcGatewayObject);

        /// <summary>
        /// Gets the Latest revision and version Number for the selected object
        /// </summary>
        /// <param name="tcGatewayObject">selected object</param>
        /// <returns>latest version number</returns>
        IVersionInformation GetLatestVersionNumber(ITcGatewayObject tcGatewayObject);

        /// <summary>
        /// Gets the search result.
        /// </summary>
        /// <param name="searchParams">Search parameter.</param>
        /// <returns>List of Teamcenter item.</returns>
        List<ITcGatewayObject> GetSearchResult(ITcGatewaySearchParams searchParams);

        /// <summary>
        /// Gets the search result details.
        /// </summary>
        /// <param name="itemTcGatewayObject">ITcGateway Item Object.</param>
        /// <param name="revisionSearchParam">Revision search param.</param>
        /// <returns>List Of ITcGateway Objects.</returns>
        List<ITcGatewaySearchObject> GetSearchResultDetails(ITcGatewayObject itemTcGatewayObject, string revisionSearchParam);

        /// <summary>
        /// Gets the Item object properties.
        /// </summary>
        /// <param name="itemTcGatewayObject">ITcGateway Item object</param>
        /// <returns>ITcGateway item object and its properties</returns>
        ITcGatewayObjectProperties GetItemObjectProperties(ITcGatewayObject itemTcGatewayObject);

        /// <summary>
        /// Gets the revision and dataset object properties.
        /// </summary>
        /// <param name="itemTcGatewayObject">ITcGateway Item object</param>
        /// <returns>ITcGateway object and its properties</returns>
        List<ITcGatewayObjectProperties> GetRevisionAndDatasetObjectProperties(ITcGatewayObject itemTcGatewayObject);

        /// <summary>
        /// Gets the type and sub types.
        /// </summary>
        /// <param name="type">TC type.</param>
        /// <returns>Dictionary of type name and sub types</returns>
        Dictionary<string, string> GetTypeAndSubtypes(string type);

        /// <summary>
        /// Gets the mapping properties from Meta Info xml.
        /// </summary>
        /// <returns>List of mapping properties.</returns>
        Dictionary<string, List<ITcAdditionalProperties>> GetMappingPropertiesForAllTypes();

        /// <summary>
        /// Fetches the lov data.
        /// </summary>
        /// <param name="teamcenterObjectType">Type of the teamcenter object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>List of values of the LOV.</returns>
        ITcPropertyListOfValues FetchLovData(string teamcenterObjectType, string propertyName);

        /// <summary>
        /// Gets values of mapped properties.
        /// </summary>
        /// <param name="tcObject">TC object.</param>
        /// <returns>List oof additional properties</returns>
        List<ITcAdditionalProperties> GetValuesOfMappedProperties(ITcGatewayObject tcObject);

        /// <summary>
        /// Gets the revsion information.
        /// </summary>
        /// <param name="tcGatewayObject">The TC gateway object.</param>
        /// <returns>Revisioninformation.</returns>
        IVersionInformation GetRevisionInformation(ITcGatewayObject tcGatewayObject);
    }
}
