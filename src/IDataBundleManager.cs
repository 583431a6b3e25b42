/*
 * Declares the disposable contract for managing data bundles. It covers listing bundles, creating,
 * loading, saving and closing one, and signalling when bundles appear on or vanish from the file
 * system. It also resolves the file and folder paths for each exported part of a project.
 */
using Scada.WebEngine.Data.MetadataFormat;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Data
{
    public interface IDataBundleManager : IDisposable
    {
        bool IsDataBundleValid { get; }
        /// <summary>
        /// Both file-system events are declared with plain EventArgs, so their signature carries no
        /// typed data about the bundle involved.
        /// </summary>
        event EventHandler<EventArgs> FileSystemDataBundleAdded;
        event EventHandler<EventArgs> FileSystemDataBundleRemoved;

        IEnumerable<string> GetDataBundles();

        void CreateDataBundle(string projectName);

        void LoadDataBundle(string projectName);
        void SaveDataBundle();
        void CloseDataBundle();

        string DataBundleFilePath { get; }
        string TemporaryWorkingDirectoryPath { get; }
        string TemporaryWorkspaceFilePath { get; }

        /// <summary>
        /// These getters are keyed by a project directory name, which GetProjectDirectoryName
        /// yields for a project name.
        /// </summary>
        string GetTemplatesFilePath(string projectDirectoryName);

        string GetDynPicturesFilePath(string projectDirectoryName);

        string GetFontListFilePath(string projectDirectoryName);

        string GetScriptsFilePath(string projectDirectoryName);

        string GetRtFunctionsFilePath(string projectDirectoryName);

        string GetColorPaletteFilePath(string projectDirectoryName);

        string GetVariablesFilePath(string projectDirectoryName);

        string GetVariableTypesFilePath(string projectDirectoryName);

        /// <summary>
        /// Reports its outcome as the bool result and passes the target path and id back through
        /// the out parameters.
        /// </summary>
        bool TryCopyToBitmapFolder(string sourceDirectory, string fileName, out string targetFilePath, out string id);

        string CopyToLanguageFilesFolder(string projectDirectoryName, string sourceDirectory, string fileName);

        string GetBitmapDirectory();

        string GetLanguageFileDirectory(string projectDirectoryName);

        string GetProjectDirectoryName(string projectName);
    }
}
