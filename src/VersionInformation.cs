/*
 * Serializable version record for a Teamcenter item and dataset. The staleness check reads only
 * DatasetVersionId through IVersionInformation.
 */
using Siemens.Automation.ComponentContracts;
using System;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public sealed class VersionInformation : IVersionInformation
    {
        #region Public Properties

        public string UniqueRevisionId { get; set; }

        public string ItemId { get; set; }

        public string DatasetVersionId { get; set; }

        public string TeamcenterType { get; set; }

        public string Comments { get; set; }

        public string DataSetFileName { get; set; }

        public string TeamcenterRevisionType { get; set; }

        #endregion
    }
}
