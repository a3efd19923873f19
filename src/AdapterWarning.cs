namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Runtime.Serialization;
    using Siemens.Automation.CommonServices;
    using Siemens.Automation.ComponentContracts;
    using Siemens.Automation.Basics;

    /// <summary>
    /// Adapter Warning
    /// </summary>
    [InternalUse]
    [Serializable]
    public class AdapterWarning : UserException, IAdapterExceptionHandler
    {
        /// <summary>
        /// Held apart from the base exception's state so the parameters survive serialization
        /// across the plugin boundary and can be returned by CustomMessageParameters.
        /// </summary>
        private MultilingualText[] m_CustomMessageParameters;

        /// <summary>
        /// Gets or sets the custom service id.
        /// </summary>
        public string CustomServiceId { get; set; }

        /// <summary>
        /// Gets or sets the custom message id.
        /// </summary>
        public string CustomMessageId { get; set; }

        /// <summary>
        /// Gets or sets the custom message.
        /// </summary>
        public string CustomMessage { get; set; }

        /// <summary>
        /// Initializes a new instance of the AdapterWarning class.
        /// </summary>
        /// <param name="messageParameters">The message parameters.</param>
        public AdapterWarning(params MultilingualText[] messageParameters) : base(Constants.FeedBackServiceId, Constants.AdapterWarningErrorMsgId, messageParameters)
        {
            // The message is always empty here; callers translate the warning through the service
            // and message ids together with the parameters.
            this.FillParameters(string.Empty, Constants.FeedBackServiceId, Constants.AdapterWarningErrorMsgId, messageParameters);
        }

        /// <summary>
        /// Initializes a new instance of the AdapterWarning class.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected AdapterWarning(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key names must match those written in GetObjectData, or deserialization throws
            // because a key is missing.
            this.CustomServiceId = info.GetString("serviceId");
            this.CustomMessageId = info.GetString("messageId");
            this.CustomMessage = info.GetString("message");
            // A null array written by GetObjectData comes back as null, so callers of
            // CustomMessageParameters must handle null.
            this.m_CustomMessageParameters = (MultilingualText[])info.GetValue("messageParams", typeof(MultilingualText[]));
        }

        /// <summary>
        /// Initializes a new instance of the AdapterWarning class.
        /// </summary>
        /// <param name="serviceId">ServiceId</param>
        /// <param name="messageId">MessageId</param>
        /// <param name="messageParameters">Message Parameters</param>
        /// <param name="innerException">InnerException</param>
        public AdapterWarning(string serviceId, string messageId, MultilingualText[] messageParameters, Exception innerException)
            : base(serviceId, messageId, messageParameters, innerException)
        {
            this.FillParameters(string.Empty, serviceId, messageId, messageParameters);
        }

        /// <summary>
        /// UI/BL Exceptions for Getting data.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first so the base constructor can read it back before the
            // custom fields are restored.
            base.GetObjectData(info, context);
            info.AddValue("serviceId", this.CustomServiceId);
            info.AddValue("messageId", this.CustomMessageId);
            info.AddValue("message", this.CustomMessage);
            info.AddValue("messageParams", this.m_CustomMessageParameters);
        }

        /// <summary>
        /// Get MultiLinguial custom message parameters.
        /// </summary>
        /// <returns>Multi-lingual custom parameters.</returns>
        public MultilingualText[] CustomMessageParameters()
        {
            // The stored array itself is returned, not a copy, so changes a caller makes are seen
            // by this warning.
            return this.m_CustomMessageParameters;
        }

        /// <summary>
        /// Fill parameter service id and message Id.
        /// </summary>
        /// <param name="message">service message.</param>
        /// <param name="feedBackServiceId">feedBack serviceId.</param>
        /// <param name="messageId">message Id.</param>
        /// <param name="messageParameters">message parameters.</param>
        private void FillParameters(string message, string feedBackServiceId, string messageId, MultilingualText[] messageParameters)
        {
            // The parameter array is kept as passed, so a null or empty array stays null or empty.
            this.m_CustomMessageParameters = messageParameters;
            this.CustomServiceId = feedBackServiceId;
            this.CustomMessageId = messageId;
            this.CustomMessage = message;
        }
    }
}
