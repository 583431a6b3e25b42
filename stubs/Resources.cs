// Stand-in for Scada.WebEngine.Localization.Resources, the web engine's localized string resources,
// which are not available here. Each member is the English format string its callers fill in.
namespace Scada.WebEngine.Localization
{
    /// <summary>
    /// Message formats of the data layer.
    /// </summary>
    public static class Resources
    {
        /// <summary>{0}: the data bundle folder.</summary>
        public const string Data_Exception_DataBundleDirectory_Empty = "The data bundle folder '{0}' holds no data bundle.";

        /// <summary>{0}: the data bundle folder.</summary>
        public const string Data_Exception_DataBundleDirectory_NotExisting = "The data bundle folder '{0}' does not exist.";

        /// <summary>{0}: the data bundle file.</summary>
        public const string Data_Exception_DataBundleFile_MissingOrInvalid = "The data bundle file '{0}' is missing or invalid.";

        /// <summary>{0}: the file.</summary>
        public const string Data_Exception_Serializer_UnsupportedFileFormat = "The file '{0}' has an unsupported format.";

        /// <summary>{0}: the file, {1}: the type found, {2}: the type expected.</summary>
        public const string Data_Exception_Serializer_WrongFileType = "The file '{0}' has the type '{1}' instead of '{2}'.";

        /// <summary>{0}: the file, {1}: the version found, {2}: the version expected.</summary>
        public const string Data_Exception_Serializer_WrongFileVersion = "The file '{0}' has the version '{1}' instead of '{2}'.";

        /// <summary>{0}: the workspace file.</summary>
        public const string Data_Exception_WorkspaceFile_MissingFile = "The workspace file '{0}' is missing.";

        /// <summary>{0}: the data bundle, {1}: the version found, {2}: the version required.</summary>
        public const string Data_Exception_WorkspaceFile_WrongFileVersion = "The workspace file of '{0}' has the version {1}; version {2} is required.";
    }
}
