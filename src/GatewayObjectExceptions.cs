namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Siemens.Automation.Basics;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Exception for metaschema
    /// </summary>
    [InternalUse]
    [Serializable]
    public class MetaSchemaValidationException : NonRecoverableException
    {
        /// <summary>
        /// Initializes a new instance of the MetaSchemaValidationException class.
        /// </summary>
        /// <param name="message">Exception message</param>
        public MetaSchemaValidationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MetaSchemaValidationException class.
        /// </summary>
        public MetaSchemaValidationException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MetaSchemaValidationException class.
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="innerException">Inner exception</param>
        public MetaSchemaValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MetaSchemaValidationException class.
        /// </summary>
        /// <param name="serializationInfo">Serialization info</param>
        /// <param name="streamingContext">Streaming context</param>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected MetaSchemaValidationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Exception for mutliple active adapter
    /// </summary>
    [InternalUse]
    [Serializable]
    public class MultipleActiveAdpaterException : NonRecoverableException
    {
        /// <summary>
        /// Initializes a new instance of the MultipleActiveAdpaterException class.
        /// </summary>
        /// <param name="message">Exception message</param>
        public MultipleActiveAdpaterException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MultipleActiveAdpaterException class.
        /// </summary>
        public MultipleActiveAdpaterException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MultipleActiveAdpaterException class.
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="innerException">Inner exception</param>
        public MultipleActiveAdpaterException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MultipleActiveAdpaterException class.
        /// </summary>
        /// <param name="serializationInfo">Serialization info</param>
        /// <param name="streamingContext">Streaming context</param>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected MultipleActiveAdpaterException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
