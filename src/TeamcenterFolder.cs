/*
 * Serializable folder tree node; nothing in this class keeps Parent and Children consistent with
 * each other.
 */
using System;
using Siemens.Automation.ComponentContracts;
using System.Collections.Generic;

namespace Siemens.Automation.TcGateway.Basic
{
    [Serializable]
    [InternalUse]
    public class TeamcenterFolder : ITeamcenterFolder
    {
        public string FolderName { get; set; }

        public ITeamcenterFolder Parent { get; set; }

        public IList<ITeamcenterFolder> Children { get; set; }

		public string FolderUniqueId { get; set; }
	}
}
