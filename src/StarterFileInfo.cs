using Siemens.Automation.ComponentContracts;

namespace Siemens.Automation.TcGateway.Basic
{
    /// <summary>
    /// Starter file of a project or library, as found by GetStarterFileInfo.
    /// </summary>
    [InternalUse]
    public class StarterFileInfo : IStarterFileInfo
    {
        public string ProjectName { get; set; }

        public string StarterFileName { get; set; }

        public string StarterFilePath { get; set; }
    }
}
