/*
 * Recoverable exception that carries a feedback id and message cell parameters for building a user
 * message. Both values are written to and read back from serialization data under the keys
 * feedBackId and messageCellParameters. The constructors that take no feedback id leave both
 * properties null.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Siemens.Automation.Basics;
using Siemens.Automation.CommonServices;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public class TcGatewayRecoverableException : RecoverableException
    {
        #region Properties

        public string FeedBackId { get;private set; }

        public MessageCellParameters FeedbackMessageCellParameters { get; private set; }

        #endregion

        #region Constructors

        public TcGatewayRecoverableException(string feedBackId)
        {
            FeedBackId = feedBackId;
        }

        /// <summary>
        /// Leaves FeedBackId and FeedbackMessageCellParameters null.
        /// </summary>
        public TcGatewayRecoverableException()
        {
        }

        public TcGatewayRecoverableException(string feedBackId, MessageCellParameters messageCellPararms)
        {
            FeedBackId = feedBackId;
            FeedbackMessageCellParameters = messageCellPararms;
        }

        /// <summary>
        /// Serialization constructor. FeedBackId and the parameters are restored from the keys
        /// written in GetObjectData.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected TcGatewayRecoverableException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
            // These keys must match the ones written in GetObjectData, or deserialization fails.
            FeedBackId = serializationInfo.GetString("feedBackId");
            FeedbackMessageCellParameters = (MessageCellParameters)serializationInfo.GetValue("messageCellParameters", typeof(MessageCellParameters));
        }

        /// <summary>
        /// Only the message and the inner exception are set; the feedback id and the parameters
        /// stay null.
        /// </summary>
        public TcGatewayRecoverableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        /// <summary>
        /// The base data is written first, then the two values under the keys the serialization
        /// constructor reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("feedBackId", FeedBackId);
            info.AddValue("messageCellParameters", FeedbackMessageCellParameters);
        }
    }
}
