// Stand-in of the host framework: not the host's code. It holds only what the plug-in's build names.
using System;

namespace Siemens.Automation.ComponentContracts
{
    /// <summary>
    /// Marks a type as meant for the host's own plug-ins only.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class InternalUseAttribute : Attribute
    {
    }
}
