using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Scada.Common;
using Scada.WebEngine.Localization;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Manager for databundles (*.webx files)
    ///
    /// The databundles directory contains data bundles with the extension *.webx:
    /// GlaWebDaten\
    ///     MyProject.webx
    ///
    /// The databundle file is an archive with the following directory structure:
    /// MyProject.webx\
    ///     MyProject\
    ///         Templates.xml   : Contains meta data of the GLA projects.
    ///     Graphics\           : All project relevant bitmaps (gif's, jpg's, bmp's) are saved into
    ///                           this single 'Graphics' directory. The images are referenced in the
    ///                           javascript client code by their file name.
    ///     LanguageFiles       : Language files that provide translations of the visual texts.
    /// </summary>
    public class DataBundleManager : IDataBundleManager, IDisposable
    {
        private FileSystemWatcher _fileSystemWatcher;
        private readonly string _dataBundleDirectoryPath;
        private const string DATABUNDLE_EXTENSION = ".webx";
        private const string FILENAME_DYN_PICTURES = "DynPictures.xml";
        private const string FILENAME_TEMPLATES = "Templates.xml";
        private const string FILENAME_SCRIPTS = "Scripts.xml";
        private const string FILENAME_RT_FUNCTIONS = "RtFunctions.xml";
        private const string FILENAME_FONT_LIST = "FontLists.xml";
        private const string FILENAME_COLOR_PALETTE = "ColorPalette.xml";
        private const string FILENAME_VARIABLES = "Variables.xml";
        private const string FILENAME_VARIABLETYPES = "VariableTypes.xml";
        private const string DIRECTORY_GRAPHICS = "Graphics";
        private const string DIRECTORY_LANGUAGE_FILES = "LanguageFiles";
        private const string FILENAME_WORKSPACE_METADATA = "WorkspaceMetadata.xml";
        private readonly string _temporaryWorkspaceFilePath;
        private readonly string _temporaryWorkingDirectoryPath;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataBundleDirectoryPath"></param>
        public DataBundleManager(string dataBundleDirectoryPath)
        {
            ArgumentValidation.ValidateDirectoryPath("dataBundleDirectoryPath", dataBundleDirectoryPath);
            // A relative dataBundleDirectoryPath is resolved against the directory of this
            // assembly, not the process working directory. An absolute path passes through
            // Path.Combine unchanged.
            var basePath = Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath);
            if (string.IsNullOrEmpty(basePath))
            {
                throw new InvalidProgramException("The base path can not be determined.");
            }
            // Stored as a full path so that later path comparisons use one normalized form.
            _dataBundleDirectoryPath = Path.GetFullPath(Path.Combine(basePath, dataBundleDirectoryPath));
            // Each instance gets its own random folder under the system temp path. The folder is
            // not created here; PrepareTempDirectory creates it when a bundle is created or
            // loaded.
            _temporaryWorkingDirectoryPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The workspace metadata file lives inside the temporary folder, so it is deleted with
            // it and packed into the archive on save.
            _temporaryWorkspaceFilePath = Path.Combine(_temporaryWorkingDirectoryPath, FILENAME_WORKSPACE_METADATA);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DataBundleManager()
        {
            // The finalizer also runs CloseDataBundle, so the temporary folder is removed even if
            // Dispose was never called.
            Dispose(false);
        }

        /// <summary>
        /// Dispose routine
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose routine
        /// </summary>
        private void Dispose(bool disposing)
        {
            // The disposing flag is ignored; managed and finalizer paths do the same cleanup.
            CloseDataBundle();
        }

        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Gets the value, indicating that the current data bundle is valid.
        /// </summary>
        public bool IsDataBundleValid { get; private set; }

        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// A data bundle has been added to the file system.
        /// </summary>
        public event EventHandler<EventArgs> FileSystemDataBundleAdded;

        /// <summary>
        /// A data bundle has been removed from the file system.
        /// </summary>
        public event EventHandler<EventArgs> FileSystemDataBundleRemoved;

        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Gets the names of data bundles.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetDataBundles()
        {
            ValidateDataBundleDirectory();
            // Names are returned without the .webx extension. ValidateDataBundleDirectory throws
            // first, so the list is never empty.
            return Directory.GetFiles(_dataBundleDirectoryPath, "*" + DATABUNDLE_EXTENSION).Select(Path.GetFileNameWithoutExtension).ToList();
        }

        /// <summary>
        /// Creates a data bundle.
        /// </summary>
        public void CreateDataBundle(string projectName)
        {
            ArgumentValidation.ValidateString("projectName", projectName);
            // A bundle that is still open is closed first, so its files and watcher are dropped.
            CloseDataBundle();
            // No file is written here; the archive only appears on disk after SaveDataBundle.
            DataBundleFilePath = Path.Combine(_dataBundleDirectoryPath, projectName + DATABUNDLE_EXTENSION);
            // A new bundle gets an empty workspace and is marked valid at once. It raises no
            // FileSystemDataBundleAdded event and starts no watcher.
            OnFileSystemDataBundleAdded(true);
        }

        /// <summary>
        /// Loads data bundle entries from the specified file into a temporary working directory.
        /// </summary>
        public void LoadDataBundle(string projectName)
        {
            ArgumentValidation.ValidateString("projectName", projectName);
            // A bundle that is still open is closed first; otherwise the valid flag would keep
            // the new archive from being extracted.
            CloseDataBundle();
            DataBundleFilePath = Path.Combine(_dataBundleDirectoryPath, projectName + DATABUNDLE_EXTENSION);
            // The watcher is started before extraction, so a change to the file during loading
            // also reaches the handlers.
            LoadFileSystemWatcher();
            // If the file is missing or zero length, the bundle stays invalid and every path
            // getter throws.
            OnFileSystemDataBundleAdded(false);
        }

        /// <summary>
        /// Saves a data bundle to the specified file.
        /// </summary>
        public void SaveDataBundle()
        {
            // Throws while no valid bundle is loaded, before the old archive is touched.
            string workingDirectoryPath = TemporaryWorkingDirectoryPath;
            // The watcher must be off while we write the archive. Otherwise our own write would
            // raise Changed, which clears and re-extracts the workspace during packing.
            UnloadFileSystemWatcher();
            try
            {
                // The archive is written beside the old one first, so a failed write leaves the
                // old archive in place. ZipFile.CreateFromDirectory throws if its target exists.
                string newDataBundleFilePath = DataBundleFilePath + ".new";
                File.Delete(newDataBundleFilePath);
                // The archive root is the workspace content itself, matching the layout that
                // ExtractToDirectory expects on load.
                ZipFile.CreateFromDirectory(workingDirectoryPath, newDataBundleFilePath);
                if (File.Exists(DataBundleFilePath))
                {
                    File.Delete(DataBundleFilePath);
                }
                File.Move(newDataBundleFilePath, DataBundleFilePath);
            }
            finally
            {
                // The watcher is restarted after writing, also after a failed one, so edits by
                // others are observed again.
                LoadFileSystemWatcher();
            }
        }

        /// <summary>
        /// Closes the currently open data bundle.
        /// </summary>
        public void CloseDataBundle()
        {
            if (_fileSystemWatcher != null)
            {
                _fileSystemWatcher.Dispose();
                _fileSystemWatcher = null;
            }
            // Closing discards the workspace; anything not saved with SaveDataBundle is lost.
            IsDataBundleValid = false;
            DeleteTempDirectory();
        }

        /// <summary>
        /// Gets the path of the current data bundle file.
        /// </summary>
        public string DataBundleFilePath { get; private set; }

        /// <summary>
        /// Gets the path of the temporary directory.
        /// </summary>
        public string TemporaryWorkingDirectoryPath
        {
            get
            {
                // Throws DataBundleManagerException while no valid bundle is loaded, so callers
                // can never get a path to an empty or stale workspace.
                ValidateDataBundle();
                return _temporaryWorkingDirectoryPath;
            }
        }

        /// <summary>
        /// Gets the path of the temporary workspace file.
        /// </summary>
        public string TemporaryWorkspaceFilePath
        {
            get
            {
                ValidateDataBundle();
                return _temporaryWorkspaceFilePath;
            }
        }

        /// <summary>
        /// Gets the file path of the templates.
        /// </summary>
        public string GetTemplatesFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            // projectDirectoryName is not validated or cleaned here; pass the result of
            // GetProjectDirectoryName.
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_TEMPLATES);
        }

        /// <summary>
        /// Gets the file path of the dynamic pictures.
        /// </summary>
        public string GetDynPicturesFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_DYN_PICTURES);
        }

        /// <summary>
        /// Gets the file path of the font lists.
        /// </summary>
        public string GetFontListFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_FONT_LIST);
        }

        /// <summary>
        /// Gets the file path of the scripts list.
        /// </summary>
        public string GetScriptsFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_SCRIPTS);
        }

        /// <summary>
        /// Gets the file path of the run time functions list.
        /// </summary>
        public string GetRtFunctionsFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_RT_FUNCTIONS);
        }

        /// <summary>
        /// Gets the file path of the color palette.
        /// </summary>
        public string GetColorPaletteFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName , FILENAME_COLOR_PALETTE);
        }

        /// <summary>
        /// Gets the file path of the variables.
        /// </summary>
        public string GetVariablesFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_VARIABLES);
        }

        /// <summary>
        /// Gets the file path of the variable types.
        /// </summary>
        public string GetVariableTypesFilePath(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, FILENAME_VARIABLETYPES);
        }

        /// <summary>
        /// Copies a file to the picture file folder.
        /// </summary>
        /// <param name="sourceDirectory"></param>
        /// <param name="fileName"></param>
        /// <param name="targetFilePath"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool TryCopyToBitmapFolder(string sourceDirectory, string fileName, out string targetFilePath, out string id)
        {
            ValidateDataBundle();

            id = null;
            targetFilePath = null;

            string picturePath = Path.Combine(sourceDirectory, fileName);
            if (!File.Exists(picturePath))
            {
                return false;
            }

            var bitmapDirectory = GetBitmapDirectory();
            // The copy is stored under a new GUID without a file extension. The GUID is returned
            // as the id by which the picture is referenced.
            id = Guid.NewGuid().ToString();
            // Graphics sit at the workspace root, not below a project folder, unlike language
            // files.
            targetFilePath = Path.Combine(bitmapDirectory, id);

            try
            {
                // The Graphics folder may be missing in new or extracted bundles, so it is created
                // on demand.
                if (!Directory.Exists(bitmapDirectory))
                {
                    Directory.CreateDirectory(bitmapDirectory);
                }
                File.Copy(picturePath, targetFilePath, true);
                return true;
            }
            catch (Exception)
            {
                // Any copy failure is reported only as false. The out values id and targetFilePath
                // are still set at this point.
                return false;
            }
        }

        /// <summary>
        /// Copies the language file.
        /// </summary>
        /// <param name="projectDirectoryName"></param>
        /// <param name="sourceDirectory"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string CopyToLanguageFilesFolder(string projectDirectoryName, string sourceDirectory, string fileName)
        {
            ValidateDataBundle();
            // Language files go under the project folder, so projectDirectoryName must match the
            // folder used for Templates.xml.
            var languageFileDirectory = GetLanguageFileDirectory(projectDirectoryName);
            string sourcePath = Path.Combine(sourceDirectory, fileName);
            string targetPath = Path.Combine(languageFileDirectory, fileName);

            try
            {
                if (!Directory.Exists(languageFileDirectory))
                {
                    Directory.CreateDirectory(languageFileDirectory);
                }
                // An existing file of the same name is overwritten.
                File.Copy(sourcePath, targetPath, true);
                return targetPath;
            }
            catch (Exception ex)
            {
                // Unlike TryCopyToBitmapFolder, failures here are rethrown with both paths in the
                // message.
                throw new DataBundleManagerException(string.Format("File  cannot be copied from '{0}' to '{1}'", sourcePath, targetPath), ex);
            }
        }

        /// <summary>
        /// Gets path to the bitmap subdirectory.
        /// </summary>
        public string GetBitmapDirectory()
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, DIRECTORY_GRAPHICS);
        }

        /// <summary>
        /// Gets path to the language file subdirectory.
        /// </summary>
        public string GetLanguageFileDirectory(string projectDirectoryName)
        {
            ValidateDataBundle();
            return Path.Combine(TemporaryWorkingDirectoryPath, projectDirectoryName, DIRECTORY_LANGUAGE_FILES);
        }

        /// <summary>
        /// Gets the project directory name.
        /// </summary>
        public string GetProjectDirectoryName(string projectName)
        {
            ValidateDataBundle();
            // Removes characters invalid in file names plus all spaces, for example "My Project"
            // becomes "MyProject".
            return Replace(projectName, Path.GetInvalidFileNameChars());
        }

        /// <summary>
        /// Replaces invalid characters of the specified value.
        /// </summary>
        private static string Replace(string value, IEnumerable<char> invalidChars, string replacement = "")
        {
            string result = value;
            foreach (var c in invalidChars)
            {
                // Each invalid character is replaced in turn. With the default empty replacement
                // the characters are simply dropped.
                result = result.Replace(c.ToString(CultureInfo.InvariantCulture), replacement);
            }
            // Spaces are always removed, whatever replacement is passed.
            result = result.Replace(" ", "");
            return result;
        }

        /// <summary>
        /// Prepares a temporary directory to receive the files.
        /// </summary>
        private void PrepareTempDirectory()
        {
            // Deleting first ensures that files of a previously loaded bundle never mix with the
            // new content.
            DeleteTempDirectory();
            Directory.CreateDirectory(_temporaryWorkingDirectoryPath);
        }

        /// <summary>
        /// Deletes the temporary directory.
        /// </summary>
        private void DeleteTempDirectory()
        {
            if (Directory.Exists(_temporaryWorkingDirectoryPath))
            {
                // Recursive delete; the whole workspace including unsaved edits is removed.
                Directory.Delete(_temporaryWorkingDirectoryPath, true);
            }
        }

        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Loads the file system watcher.
        /// </summary>
        private void LoadFileSystemWatcher()
        {
            // At most one watcher exists. A reload replaces it instead of adding handlers twice.
            UnloadFileSystemWatcher();

            // The filter is the bundle file name, so only that one file in the directory is
            // observed.
            _fileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(DataBundleFilePath), Path.GetFileName(DataBundleFilePath));
            _fileSystemWatcher.EnableRaisingEvents = true;
            _fileSystemWatcher.Changed += FileSystemWatcher_Changed;
            _fileSystemWatcher.Deleted += _fileSystemWatcher_Deleted;
            _fileSystemWatcher.Created += _fileSystemWatcher_Created;
            _fileSystemWatcher.Renamed += _fileSystemWatcher_Renamed;
            _fileSystemWatcher.Error += _fileSystemWatcher_Error;
        }

        /// <summary>
        /// Unloads the file system watcher.
        /// </summary>
        private void UnloadFileSystemWatcher()
        {
            if (_fileSystemWatcher != null)
            {
                _fileSystemWatcher.Dispose();
                _fileSystemWatcher = null;
            }
        }

        /// <summary>
        /// An error occurs.
        /// </summary>
        private void _fileSystemWatcher_Error(object sender, ErrorEventArgs e)
        {
            // A watcher error is treated like removal, because the state of the file is then
            // unknown.
            OnFileSystemDataBundleRemoved();
        }

        /// <summary>
        /// The data bundle is renamed.
        /// </summary>
        private void _fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            // A rename first drops the workspace. It is reloaded only when the new name equals the
            // bundle path, compared case-insensitively.
            OnFileSystemDataBundleRemoved();
            if (string.Equals(DataBundleFilePath, e.FullPath, StringComparison.InvariantCultureIgnoreCase))
            {
                try
                {
                    OnFileSystemDataBundleAdded(false);
                }
                catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
                {
                    // The archive is still being written; the bundle stays invalid until a later
                    // event finds it complete.
                }
            }
        }

        /// <summary>
        /// The data bundle is created.
        /// </summary>
        private void _fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            // Removal has to come first; OnFileSystemDataBundleAdded returns at once while the
            // bundle is still valid.
            OnFileSystemDataBundleRemoved();
            try
            {
                OnFileSystemDataBundleAdded(false);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
            {
                // The archive is still being written; the bundle stays invalid until a later
                // event finds it complete.
            }
        }

        /// <summary>
        /// The data bundle is deleted.
        /// </summary>
        private void _fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            OnFileSystemDataBundleRemoved();
        }

        /// <summary>
        /// The file system has been changed.
        /// </summary>
        private void FileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // Every external change reloads the archive, discarding unsaved workspace edits.
            // Removed and Added events fire in that order.
            OnFileSystemDataBundleRemoved();
            try
            {
                OnFileSystemDataBundleAdded(false);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
            {
                // The archive is still being written; the bundle stays invalid until a later
                // event finds it complete.
            }
        }

        /// <summary>
        /// A data bundle is added.
        /// </summary>
        /// <param name="isNewBundle"></param>
        private void OnFileSystemDataBundleAdded(bool isNewBundle)
        {
            // Guard: a valid bundle is never re-extracted over itself. Callers reset it first,
            // via OnFileSystemDataBundleRemoved or CloseDataBundle.
            if (IsDataBundleValid)
            {
                return;
            }
            // The workspace is cleared even when the file turns out to be missing, leaving an
            // empty folder and an invalid bundle.
            PrepareTempDirectory();
            if (isNewBundle)
            {
                IsDataBundleValid = true;
                return;
            }

            var fileInfo = new FileInfo(DataBundleFilePath);
            // A zero-length file is treated as not yet written, for example while another process
            // is still creating it. No event is raised.
            if (fileInfo.Exists && fileInfo.Length > 0)
            {
                // ExtractToDirectory throws on existing files; the folder was just recreated
                // empty, so it holds none.
                ZipFile.ExtractToDirectory(DataBundleFilePath, _temporaryWorkingDirectoryPath);
                IsDataBundleValid = true;
                if (FileSystemDataBundleAdded != null)
                {
                    FileSystemDataBundleAdded(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A data bundle is removed.
        /// </summary>
        private void OnFileSystemDataBundleRemoved()
        {
            // Guard: removal is reported only once per valid bundle.
            if (!IsDataBundleValid)
            {
                return;
            }
            // The flag is cleared before the workspace is wiped, so path getters already throw
            // during cleanup.
            IsDataBundleValid = false;
            PrepareTempDirectory();
            if (FileSystemDataBundleRemoved != null)
            {
                FileSystemDataBundleRemoved(this, EventArgs.Empty);
            }
        }

        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Validates the DataBundle
        /// </summary>
        private void ValidateDataBundle()
        {
            if (!IsDataBundleValid)
            {
                throw new DataBundleManagerException(String.Format(Resources.Data_Exception_DataBundleFile_MissingOrInvalid, DataBundleFilePath));
            }
        }
    
        /// <summary>
        /// Validiert den DatenSatz Ordner
        /// </summary>
        private void ValidateDataBundleDirectory()
        {
            if (!Directory.Exists(_dataBundleDirectoryPath))
            {
                throw new DataBundleManagerException(String.Format(Resources.Data_Exception_DataBundleDirectory_NotExisting, _dataBundleDirectoryPath));
            }
            
            // A directory without any *.webx file counts as an error, not as an empty list.
            if (!Directory.GetFiles(_dataBundleDirectoryPath, "*" + DATABUNDLE_EXTENSION).Any())
            {
                throw new DataBundleManagerException(String.Format(Resources.Data_Exception_DataBundleDirectory_Empty, _dataBundleDirectoryPath));
            }
        }
    }
}
