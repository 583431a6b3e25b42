/*
 * Has one Export taking a file path and returning bool.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IRtFunctions
    {
        bool Export(string filePath);
    }
}
