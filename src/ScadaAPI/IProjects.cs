/*
 * Project collection with a count, an int indexer and lookup by name.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IProjects
    {
        int Count { get; }
        IProject this[int index] { get; }
        IProject GetProjectByName(string projectName);
    }
}
