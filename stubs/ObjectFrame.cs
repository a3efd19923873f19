// Stand-in of the host framework: not the host's code. It holds what the plug-in's build names,
// plus a core object that tests and the example fill with a project path.
using Siemens.Automation.UserProjectManagement.BL;

namespace Siemens.Automation.ObjectFrame
{
    /// <summary>
    /// An object of the host's object model, such as a project or a library.
    /// </summary>
    public interface ICoreObject
    {
        ProjectPersistence Persistence { get; }
    }

    public class CoreObject : ICoreObject
    {
        public CoreObject(string projectPath)
        {
            Persistence = new ProjectPersistence { ProjectPath = projectPath };
        }

        public ProjectPersistence Persistence { get; private set; }
    }
}

namespace Siemens.Automation.UserProjectManagement.BL
{
    /// <summary>
    /// Where a project or library is stored.
    /// </summary>
    public class ProjectPersistence
    {
        public string ProjectPath { get; set; }
    }
}
