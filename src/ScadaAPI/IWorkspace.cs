/*
 * Workspace with unloaded project names, the active project, and load by name.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IWorkspace
    {
        string[] UnloadedProjects { get; }
        IProject ActiveDocument { get; }
        bool LoadProjectByName(string projectName);
    }
}
