namespace Siemens.Automation.TcGateway.Basic
{
    using System;
    using System.Collections.Generic;
    using Siemens.Automation.ComponentContracts;

    /// <summary>
    /// Interface for TC property list of values
    /// </summary>
    [InternalUse]
    public interface ITcPropertyListOfValues : ICloneable
    {
        /// <summary>
        /// Gets or sets the list of values.
        /// This holds both values and their display values/descriptions.
        /// This is applicable only for Exhaustive and Suggestive LOV.
        /// </summary>
        /// <value>The list of values.</value>
        List<object> ListOfValues { get; set; }

        /// <summary>
        /// Gets or sets the list of values descriptions.
        /// This is application only for Exhaustive and Sugesstive LOV.
        /// </summary>
        /// <value>The list of values descriptions.</value>
        List<string> ListOfDescriptions { get; set; }

        /// <summary>
        /// Gets or sets the LOV usage.
        /// </summary>
        /// <value>The LOV usage.</value>
        ListofValuesUsage LOVUsage { get; set; }

        /// <summary>
        /// Gets or sets the lower limit.
        /// It holds the value of the property used in Range LOV.
        /// </summary>
        /// <value>The lower limit.</value>
        object LowerLimit { get; set; }

        /// <summary>
        /// Gets or sets the upper limit.
        /// It holds the value of the property used in Range LOV.
        /// </summary>
        /// <value>The upper limit.</value>
        object UpperLimit { get; set; }

        /// <summary>
        /// Gets or sets the list of display values.
        /// It holds the display value of the property which is set as value.
        /// This is application only for Exhaustive and Sugesstive LOV.
        /// </summary>
        /// <value>The list of display values.</value>
        List<string> ListOfDisplayValues { get; set; }
    }
}
