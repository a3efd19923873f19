/*
 * Serializable search criteria by name, item id, revision, object type and a list of Teamcenter
 * types, with every field optional and null by default.
 */
using System;
using System.Collections.Generic;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public class TcGatewaySearchParams : ITcGatewaySearchParams
    {
        #region ITcGatewaySearchParams Members

        public string TiaName { get; set; }

        public string ItemName { get; set; }

        public string RevisionId { get; set; }

        public string ItemId { get; set; }

        public VersionedObjectType Type { get; set; }

        public List<string> TeamcenterTypes { get; set; }

        #endregion
    }
}
