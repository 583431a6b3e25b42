/*
 * Unlike the other Export contracts, SingleExport also takes a name and a class name.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface ISymbols
    {
        bool SingleExport(string name, string className, string filePath);
    }
}
