namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for TC gateway search object
    /// </summary>
    [InternalUse]
    public interface ITcGatewaySearchObject
    {
        /// <summary>
        /// Gets or sets the  TctcGateway object details.
        /// </summary>
        /// <value>The  object details.</value>
        ITcGatewayObject TcGatewayObject { get; set; }

        /// <summary>
        /// Gets or sets the Dataset status.
        /// </summary>
        /// <value>The Dataset status.</value>
        TeamcenterStatus DatasetStatus { get; set; }

        /// <summary>
        /// Gets or sets the Item revision status.
        /// </summary>
        /// <value>The Item revision status.</value>
        TeamcenterStatus ItemRevisionStatus { get; set; }
    }
}
