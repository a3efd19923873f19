namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Teamcenter mapped attributes type
    /// </summary>
    [InternalUse]
    public enum TcMappedAttributeType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Character
        /// </summary>
        PROP_Char,

        /// <summary>
        /// Date
        /// </summary>
        PROP_Date,

        /// <summary>
        /// Double
        /// </summary>
        Prop_Double,

        /// <summary>
        /// Float
        /// </summary>
        PROP_Float,

        /// <summary>
        /// Integer
        /// </summary>
        PROP_Integer,

        /// <summary>
        /// Boolean
        /// </summary>
        PROP_Boolean,

        /// <summary>
        /// Short
        /// </summary>
        PROP_Short,

        /// <summary>
        /// String
        /// </summary>
        PROP_String
    }
}
