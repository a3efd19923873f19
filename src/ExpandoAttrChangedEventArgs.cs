/*
 * Event data that carries a target id and an integer state, both fixed when the object is
 * constructed.
 */
using System;
using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public class ExpandoAttrChangedEventArgs : EventArgs
    {
        public ExpandoAttrChangedEventArgs(string targetId, int newState)
        {
            this.Id = targetId;
            this.State = newState;
        }

        public string Id { get; private set; }
        public int State { get; private set; }
    }
}
