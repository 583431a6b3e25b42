// Stand-in for Scada.Common.ArgumentValidation from the SCADA system's common library, which is not
// available here. Written from its callers in this library: it checks arguments and throws the
// exceptions their doc comments name.
using System;
using System.IO;

namespace Scada.Common
{
    /// <summary>
    /// Argument checks shared by the library's public members.
    /// </summary>
    public static class ArgumentValidation
    {
        /// <summary>
        /// Throws ArgumentNullException when value is null.
        /// </summary>
        public static void Validate(string name, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for null and ArgumentException for an empty string.
        /// </summary>
        public static void ValidateString(string name, string value)
        {
            Validate(name, value);
            if (value.Length == 0)
            {
                throw new ArgumentException("The value must not be empty.", name);
            }
        }

        /// <summary>
        /// Checks that value is a valid path; the directory need not exist.
        /// </summary>
        public static void ValidateDirectoryPath(string name, string value)
        {
            ValidateString(name, value);
            if (value.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                throw new ArgumentException(string.Format("'{0}' is not a valid path.", value), name);
            }
        }

        /// <summary>
        /// Checks that value is a valid path that names a file; the file need not exist.
        /// </summary>
        public static void ValidateFilePath(string name, string value)
        {
            ValidateDirectoryPath(name, value);
            string fileName = Path.GetFileName(value);
            if (fileName.Length == 0 || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new ArgumentException(string.Format("'{0}' is not a valid file path.", value), name);
            }
        }

        /// <summary>
        /// Checks that value is a valid file path of an existing file.
        /// </summary>
        public static void ValidateExistingFile(string name, string value)
        {
            ValidateFilePath(name, value);
            if (!File.Exists(value))
            {
                throw new ArgumentException(string.Format("The file '{0}' does not exist.", value), name);
            }
        }
    }
}
