/*
 * Serializable search result that pairs a gateway object with the statuses of its dataset and its
 * item revision.
 */
using System;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public class TcGatewaySearchObject : ITcGatewaySearchObject
    {
        #region ITcGatewaySearchParams Members

        public ITcGatewayObject TcGatewayObject { get; set; }

        public TeamcenterStatus DatasetStatus { get; set; }

        public TeamcenterStatus ItemRevisionStatus { get; set; }

        #endregion
    }
}
