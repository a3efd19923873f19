namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// constants for UI and BL layer to use.
    /// </summary>
    [InternalUse]
    public static class TcGatewayUiBlCommonConstants
    {
        /// <summary>
        /// Gets the message service id log purposes
        /// </summary>
        public const string LogMsgServiceId = "Siemens.Automation.TcGateway";

        /// <summary>
        /// Gets the string for Config attribute AdapterDlc
        /// </summary>
        public const string ConfigAttributeAdapterDlc = "AdapterDlc";

        /// <summary>
        /// Gets the string for Config attribute UIDlc
        /// </summary>
        public const string ConfigAttributeUIDlc = "UiDlc";

        /// <summary>
        /// Gets string for active adapter setting
        /// </summary>
        public const string ActiveAdapterSetting = "ActiveAdapterSetting/ActiveAdapter";

        /// <summary>
        /// Constant value of 1
        /// </summary>
        public const string One = "1";

        /// <summary>
        /// Gets constant value for Name
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// Gets the string for Config attribute Active
        /// </summary>
        public const string ConfigAttributeActive = "Active";

        /// <summary>
        /// Gets the string for Config attribute Display Name
        /// </summary>
        public const string ConfigAttributeDisplayName = "DisplayName";

        /// <summary>
        /// Gets the string "VersioningState" which is the type of state for which the change has to happen.
        /// </summary>
        public const string VersioningState = "VersioningState";

        /// <summary>
        /// Gets the Dlc Name("TcGateway.ExternalIdentificationData.DisplayNameExtension") which is used as a CustomPropertyDlc in all types of objects.
        /// </summary>
        public const string DisplayNamePropertyProvider = "TcGateway.ExternalIdentificationData.DisplayNameExtension";

        /// <summary>
        /// Teamcenter When Type naming, copied from Model DisplayToken
        /// </summary>
        public const string TeamcenterType = "TeamcenterType";

        /// <summary>
        /// TeamcenterObjectType
        /// </summary>
        public const string TeamcenterObjectType = "TeamcenterType";

        /// <summary>
        /// Gets the string of PropertyName
        /// </summary>
        public const string CustomPropertyPropertyName = "CustomPropertyPropertyName";

        /// <summary>
        /// Gets the string of PropertyValue
        /// </summary>
        public const string CustomPropertyPropertyValue = "CustomPropertyPropertyValue";

        /// <summary>
        /// Tc Library Type
        /// </summary>
        public const string TcLibraryType = "T4TiaLibrary";

        /// <summary>
        /// Tc Project Type
        /// </summary>
        public const string TcProjectType = "T4TiaProject";

        /// <summary>
        /// Constant for ItemId
        /// </summary>
        public const string ItemId = "ItemId";

        /// <summary>
        /// Constant for Full Path
        /// </summary>
        public const string FullPath = "FullPath";

        /// <summary>
        /// Constant for DisplayNameExtention
        /// </summary>
        public const string DisplayNameExtention = "DisplayNameExtention";

        /// <summary>
        /// Constant for DataSetVersionId.
        /// </summary>
        public const string DatasetVersionId = "DatasetVersionId";

        /// <summary>
        /// Constant for IsModified.
        /// </summary>
        public const string IsModified = "IsModified";

        /// <summary>
        /// Constant for VersionInformation.
        /// </summary>
        public const string VersionInformation = "VersionInformation";

        /// <summary>
        /// Constant for IsVersioned.
        /// </summary>
        public const string IsVersioned = "IsVersioned";

        /// <summary>
        /// Constant for zip file extension.
        /// </summary>
        public const string ZipFileExtension = ".zip";

        /// <summary>
        /// Constant for the Type.
        /// </summary>
        public const string Type = "Type";

        /// <summary>
        /// Constant for FolderPath.
        /// </summary>
        public const string FolderPath = "FolderPath";

        /// <summary>
        /// Constant for FolderId.
        /// </summary>
        public const string FolderId = "FolderId";

        /// <summary>
        /// Constant for ArchiveFilePath.
        /// </summary>
        public const string ArchiveFilePath = "ArchiveFilePath";

        /// <summary>
        /// Constant for RevisionId.
        /// </summary>
        public const string RevisionId = "RevisionId";

        /// <summary>
        /// Constant for SourceObjectPath.
        /// </summary>
        public const string SourceObjectPath = "SourceObjectPath";

        /// <summary>
        /// Constant for SourceObject.
        /// </summary>
        public const string SourceObject = "SourceObject";

        /// <summary>
        /// Constant for Project.
        /// </summary>
        public const string Project = "Project";

        /// <summary>
        /// Constant for Project Comments.
        /// </summary>
        public const string Comment = "Comment";

        /// <summary>
        /// Constant for Gateway Object.
        /// </summary>
        public const string TcGatewayObject = "TcGatewayObject";

        /// <summary>
        /// Constant for ArchivedFileNameWithExtn.
        /// </summary>
        public const string ArchivedFileNameWithExtn = "ArchivedFileNameWithExtn";

        /// <summary>
        /// Constant for RevisionParam.
        /// </summary>
        public const string RevisionParam = "RevisionParam";

        /// <summary>
        /// Constant for Browsable Object.
        /// </summary>
        public const string BrowsableObject = "BrowsableObject";

        /// <summary>
        /// Constant for CoreObject.
        /// </summary>
        public const string CoreObject = "CoreObject";

        /// <summary>
        /// Constant for UnzipDestinationPath.
        /// </summary>
        public const string UnzipDestinationPath = "UnzipDestinationPath";

        /// <summary>
        /// Originalpath
        /// </summary>
        public const string Originalpath = "OriginalPath";

        /// <summary>
        /// Rootfolder
        /// </summary>
        public const string Rootfolder = "LibraryRootFolder";

        /// <summary>
        /// Revisionfolderpath
        /// </summary>
        public const string Revisionfolderpath = "GetRevisionFolderPath";

        /// <summary>
        /// Constant for TcCacheCompletePath.
        /// </summary>
        public const string TcCacheCompletePath = "TcCacheCompletePath";

        /// <summary>
        /// Gets the string for Gateway Setting service.
        /// </summary>
        public const string SettingService = "Siemens.Automation.CommonServices.SettingsService";

        /// <summary>
        /// Gets the string for Gateway Cache Path in the option dialog
        /// </summary>
        public const string TcGatewaySettingsTcCachePath = "TcGatwaySettings/TcCachePathTextBox";

        /// <summary>
        /// Constant for TC cache folder name.
        /// </summary>
        public const string TcCacheFolder = "TC";

        /// <summary>
        /// Constant CurrentFolder.
        /// </summary>
        public const string CurrentFolder = "CurrentFolder";

        /// <summary>
        /// Constant for ProjectPathTooLong.
        /// </summary>
        public const string ProjectPathTooLong = "ProjectPathTooLong";

        /// <summary>
        /// Constant for CreateItemFileExistsFailure.
        /// </summary>
        public const string CreateItemFileExistsFailure = "CreateItemFileExistsFailure";

        /// <summary>
        /// Constant for Unsupported zip file extension
        /// </summary>
        public const string UnsupportedArchivedFileExtension = "UnsupportedArchivedFileExtension";

        /// <summary>
        /// Constant for Item Already Exists
        /// </summary>
        public const string ItemAlreadyExists = "ItemAlreadyExists";

        /// <summary>
        /// Constant for Folder Use Error
        /// </summary>
        public const string FolderUseError = "FolderUseError";

        /// <summary>
        /// Constant for Connection String
        /// </summary>
        public const string ConnectionString = "ConnectionString";

        /// <summary>
        /// Constant for Secure Password
        /// </summary>
        public const string SecurePassword = "SecurePassword";

        /// <summary>
        /// Constant for Teamcenter Types and sub types
        /// </summary>
        public const string TeamCenterTypesAndSubtypes = "TeamCenterTypesAndSubtypes";
    }
}
