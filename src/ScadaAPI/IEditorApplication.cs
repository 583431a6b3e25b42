/*
 * Editor entry point with version number, system path, workspace, project collection and project
 * lookup by name.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IEditorApplication
    {
        int VersionNumber { get; }
        string SystemPath { get; }

        IWorkspace MyWorkspace { get; }
        IProjects Projects { get; }
        IProject GetProjectByName(string name);
    }
}
