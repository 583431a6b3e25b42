/*
 * Holds only an Export to a file path yielding bool.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IVariableTypes
    {
        bool Export(string filePath);
    }
}
