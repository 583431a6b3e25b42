using System;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Thrown when the data bundle folder or the current data bundle is missing or invalid, or a
    /// file cannot be copied into the bundle.
    /// </summary>
    [Serializable]
    public class DataBundleManagerException : UserException
    {
        public DataBundleManagerException(string message)
            : base(message)
        {
        }

        public DataBundleManagerException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
