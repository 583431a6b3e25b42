/*
 * Strips every @ character. A string without one is returned unchanged as the same instance.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    // removes @ in strings
    internal class AtRemover : IStringContentFormatter
    {
        public string Format(string s)
        {
            return s.Contains("@") ? s.Replace("@", "") : s;
        }
    }
}
