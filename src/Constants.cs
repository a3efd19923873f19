namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Class to hold all the constants that are used by the gateway adapter
    /// </summary>
    [InternalUse]
    public static class Constants
    {
        /// <summary>
        /// Constant for the feedback service id
        /// </summary>
        public const string FeedBackServiceId = "Siemens.Automation.TcGateway.Basic.CommonFeedback";

        /// <summary>
        /// Constant for the Adapter error message id
        /// </summary>
        public const string AdapterErrorMsgId = "AdapterError";

        /// <summary>
        /// Constant for the Adapter warning
        /// </summary>
        public const string AdapterWarningErrorMsgId = "AdapterWarning";

        /// <summary>
        /// Constant for the Default adapter exception message id
        /// </summary>
        public const string GeneralErrorMsgId = "GeneralErrorMessage";

        /// <summary>
        /// Constant for Revision Exists error message.
        /// </summary>
        public const string RevisionExistsError = "RevisionExistsError";

        /// <summary>
        /// Checking DLC Type of Library type 
        /// </summary>
        public const string TiaLibraryGlobalLibraryType = "Siemens.Automation.DomainModel.LibraryData.GlobalLib";

        /// <summary>
        /// Checking DLC Type of Project type 
        /// </summary>
        public const string TiaProjectType = "Siemens.Automation.DomainModel.ProjectData";

        /// <summary>
        /// Save Project Command
        /// </summary>
        public const string CmdSaveProject = "Common.SaveProject";

        /// <summary>
        /// Version Info File
        /// </summary>
        public const string VersionInfoFile = "VersionInfo.xml";

        /// <summary>
        /// Version Info File Missing error
        /// </summary>
        public const string VersionInfoFileMissingWarning = "FileMissingWarning";

        /// <summary>
        /// Constant for Object handler for External System
        /// </summary>
        public const string ExternalSystemObjectHandler = "Siemens.Automation.TcGateway.BusinessLogic.ExternalSystemObjectHandlerDlc";

        /// <summary>
        /// Constant for External Identification data
        /// </summary>
        public const string ExternalIdentificationData = "ExternalIdentificationData";

        /// <summary>
        /// Constant for TC cache folder name.
        /// </summary>
        public const string TcCacheFolder = "TC";

        /// <summary>
        /// Constant for settings service
        /// </summary>
        public const string SettingService = "Siemens.Automation.CommonServices.SettingsService";
    }
}
