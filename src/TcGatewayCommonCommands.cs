namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Class for all gateway specific command names in COMMON service.
    /// </summary>
    [InternalUse]
    public static class TcGatewayCommonCommands
    {
        /// <summary>
        /// Gateway command to get the connection string
        /// </summary>
        public const string BlGetConnectionString = "TcGateway.BL.GetConnectionString";

        /// <summary>
        /// Gateway common command for connecting
        /// </summary>
        public const string BlConnect = "TcGateway.BL.Connect";

        /// <summary>
        /// Gateway common command to subscribe Library Callback
        /// </summary>
        public const string BlLibraryEventSubscription = "TcGateway.BL.LibraryEventSubscription";

        /// <summary>
        /// Gateway common command to un subscribe Library Callback
        /// </summary>
        public const string BlLibraryEventUnSubscription = "TcGateway.BL.LibraryEventUnSubscription";

        /// <summary>
        /// Gateway common command for disconnecting
        /// </summary>
        public const string BlDisconnect = "TcGateway.BL.Disconnect";

        /// <summary>
        /// Gateway command to set expando with teamcenter unique id
        /// </summary>
        public const string BlSetExpando = "TcGateway.BL.SetExpando";

        /// <summary>
        /// Gateway common command for create versioning item.
        /// </summary>
        public const string BlCreateItem = "TcGateway.BL.CreateItem";

        /// <summary>
        /// Gateway common command for validation during pre create item operation.
        /// </summary>
        public const string BlPreCreateItemCheck = "TcGateway.BL.PreCreateItemCheck";

        /// <summary>
        /// Gateway common command for validation during pre create revision operation.
        /// </summary>
        public const string BlPreCreateRevisionCheck = "TcGateway.BL.PreCreateRevisionCheck";

        /// <summary>
        /// Gateway common command for validation during pre create version operation.
        /// </summary>
        public const string BlPreCreateVersionCheck = "TcGateway.BL.PreCreateVersionCheck";

        /// <summary>
        /// Gateway common command for operations during the pre create item operation.
        /// </summary>
        public const string BlPreCreateItemOperation = "TcGateway.BL.PreCreateItemOperation";

        /// <summary>
        /// Gateway common command for operations during the pre create revision operation.
        /// </summary>
        public const string BlPreCreateRevisionOperation = "TcGateway.BL.PreCreateRevisionOperation";

        /// <summary>
        /// Gateway common command for operations during the pre create version operation.
        /// </summary>
        public const string BlPreCreateVersionOperation = "TcGateway.BL.PreCreateVersionOperation";

        /// <summary>
        /// Gateway common command for Version creation.
        /// </summary>
        public const string BlCreateVersion = "TcGateway.BL.CreateVersion";

        /// <summary>
        /// Gateway common command for Revision creation.
        /// </summary>
        public const string BlCreateRevision = "TcGateway.BL.CreateRevision";

        /// <summary>
        /// Gateway common command to fetch the next Revision details from teamcenter
        /// </summary>
        public const string BLGetNextRevisionId = "TcGateway.BL.GetNextRevisionId";

        /// <summary>
        /// Gateway common command for CheckOut
        /// </summary>
        public const string BlCheckOut = "TcGateway.BL.CheckOut";

        /// <summary>
        /// Gateway common command for CheckIn
        /// </summary>
        public const string BlCheckIn = "TcGateway.BL.CheckIn";

        /// <summary>
        /// Gateway common command for Auto CheckIn
        /// </summary>
        public const string BlAutoCheckIn = "TcGateway.BL.AutoCheckIn";

        /// <summary>
        /// Gateway common command for Fetch
        /// </summary>
        public const string BlFetch = "TcGateway.BL.Fetch";

        /// <summary>
        /// Gets the unzip archive base path.
        /// </summary>
        public const string BlUnzipArchivedVersion = "TcGateway.BL.BlUnzipArchivedVersion";

        /// <summary>
        /// reads the users saved projects in teamcenter
        /// </summary>
        public const string BlTeamcenterUserProjects = "TcGateway.BL.TeamcenterUserProjects";

        /// <summary>
        /// Retrieves folder hierarchy of teamcenter.
        /// </summary>
        public const string BlGetFolderHierarchy = "TcGateway.BL.BlGetFolderHierarchy";

        /// <summary>
        /// Retrieves next availiable IDs in Teamcenter and
        /// Set expando properties
        /// </summary>
        public const string BlAssignItemAndRevision = "TcGateway.BL.BlAssignItemAndRevision";

        /// <summary>
        /// To validate the pre check for checkout. CheckOut Operation.
        /// </summary>
        public const string BlValidateCheckOutPreRequisites = "TcGateway.BL.BlValidateCheckOutPreRequisites";

        /// <summary>
        /// Cancel CheckOut Operation.
        /// </summary>
        public const string BlCancelCheckOut = "TcGateway.BL.BlCancelCheckOut";

        /// <summary>
        /// Get search result from the Teamcenter.
        /// </summary>
        public const string BlGetSearchResult = "TcGateway.BL.GetSearchResult";

        /// <summary>
        /// Provides method to do the pre connect validations
        /// </summary>
        public const string BlConnectPreCheck = "TcGateway.BL.BlConnectPreCheck";

        /// <summary>
        /// Get search result details from the Teamcenter.
        /// </summary>
        public const string BlGetSearchResultDetails = "TcGateway.BL.GetSearchResultDetails";

        /// <summary>
        /// Get latest version number from the Teamcenter.
        /// </summary>
        public const string BlGetLatestVersionNumber = "TcGateway.Bl.BlGetLatestVersionNumber";

        /// <summary>
        /// Get latest dataset Id from the Teamcenter.
        /// </summary>
        public const string BlGetLatestDatasetId = "TcGateway.BL.BlGetLatestDatasetId";

        /// <summary>
        /// BL command for validating the passed CoreObject for Checkin/fetch/CheckOut from Openobjectlockmangager
        /// </summary>
        public const string BlValidateOpenObjectLockManager = "TcGateway.BL.BlValidateOpenObjectLockManager";

        /// <summary>
        /// Gets the Item properties.
        /// </summary>
        public const string BlGetItemProperties = "TcGateway.Bl.BlGetItemProperties";

        /// <summary>
        /// Gets the revision and dataset object properties.
        /// </summary>
        public const string BlGetRevisionAndDatasetObjectProperties = "TcGateway.Bl.BlGetRevisionAndDatasetObjectProperties";

        /// <summary>
        /// Creates the update project library link.
        /// </summary>
        public const string BlCreateUpdateProjectLibraryLink = "TcGateway.BL.BlCreateUpdateProjectLibraryLink";

        /// <summary>
        /// Gets the global library link information.
        /// </summary>
        public const string BlGetLinkInformation = "TcGateway.BL.GetLinkInformation";

        /// <summary>
        /// BL method to check if the item exists
        /// </summary>
        public const string BlIsItemExists = "TcGateway.BL.IsItemExists";

        /// <summary>
        /// Fetches the type and sub types.
        /// </summary>
        public const string BlGetTypeAndSubTypes = "TcGateway.Bl.GetTypeAndSubTypes";

        /// <summary>
        /// Fetches the lov data.
        /// </summary>
        public const string BlFetchLovData = "TcGateway.Bl.FetchLovData";

        /// <summary>
        /// Gets the mapping properties.
        /// </summary>
        public const string BlGetMappingProperties = "TcGateway.Bl.GetMappingProperties";

        /// <summary>
        /// Gets the revision mapping properties.
        /// </summary>
        public const string BlGetRevisionMappingProperties = "TcGateway.Bl.GetRevisionMappingProperties";

        /// <summary>
        /// Gets the revision information.
        /// </summary>
        public const string BlGetRevisionInformation = "TcGateway.Bl.GetRevisionInformation";

        /// <summary>
        /// Gets the values of mapped properties.
        /// </summary>
        public const string BlGetValuesOfMappedProperties = "TcGateway.Bl.GetValuesOfMappedProperties";

        /// <summary>
        /// Checks the teamcenter UTF 8 encoding
        /// </summary>
        public const string BlIsTcServerUTF8Enabled = "TcGateway.Bl.IsTcServerUTF8Enabled";
    }
}
