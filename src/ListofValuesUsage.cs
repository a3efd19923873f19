namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// List of values Usage
    /// </summary>
    [InternalUse]
    public enum ListofValuesUsage
    {
        /// <summary>
        /// The None
        /// </summary>
        None,

        /// <summary>
        /// The Exhaustive
        /// </summary>
        Exhaustive,

        /// <summary>
        /// The Suggestive
        /// </summary>
        Suggestive,

        /// <summary>
        /// The Range
        /// </summary>
        Range
    }
}
