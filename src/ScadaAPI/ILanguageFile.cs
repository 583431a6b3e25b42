/*
 * Language table exposing a Count and items by index, each with a Filename.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface ILanguageFileItem
    {
        string Filename { get; }
    }

    public interface ILanguageTable
    {
        int Count { get; }
        ILanguageFileItem GetItem(int index);
    }
}
