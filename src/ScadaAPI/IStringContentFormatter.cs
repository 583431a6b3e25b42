/*
 * Internal contract that maps one string to a formatted string.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    internal interface IStringContentFormatter
    {
        string Format(string s);
    }
}
