/*
 * Offers one Export call to a file path, reporting a bool.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IFontLists
    {
        bool Export(string filePath);
    }
}
