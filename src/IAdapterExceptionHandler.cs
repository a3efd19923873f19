namespace Siemens.Automation.TcGateway.Basic
{
    using Siemens.Automation.Basics;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// This interface is a mean for the UI or BL exceptions to be translated when serialzed across plugin boundary.
    /// </summary>
    [InternalUse]
    public interface IAdapterExceptionHandler
    {
        /// <summary>
        /// Gets or sets the custom gateway custom service id.
        /// </summary>
        string CustomServiceId { get; set; }

        /// <summary>
        /// Gets or sets the custom message id.
        /// </summary>
        string CustomMessageId { get; set; }

        /// <summary>
        /// Gets or sets the custom message.
        /// </summary>
        string CustomMessage { get; set; }

        /// <summary>
        /// Returns the custom message parameters.
        /// </summary>
        /// <returns>multilingual text parameters.</returns>
        MultilingualText[] CustomMessageParameters();
    }
}
