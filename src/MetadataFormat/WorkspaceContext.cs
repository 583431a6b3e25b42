/*
 * Keeps a Workspace object in memory and moves it to and from the XML workspace file whose path
 * comes from the data bundle manager. Load, which reads and checks the file, or CreateNew, which
 * starts an empty workspace, has to run first. Until then the workspace field is null, and
 * Projects, GetImageFile, GetProject and AddProject all dereference it. Paths for language files
 * and images also come from the manager. The context owns that manager, so disposing the context
 * disposes it. Derived classes reach the manager and the loaded Workspace through protected
 * members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Scada.Common;
using Scada.WebEngine.Localization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    public abstract class WorkspaceContext : IWorkspaceContext, IDisposable
    {
        protected readonly IDataBundleManager _dataBundleManager;

        private Workspace _workspace;

        protected WorkspaceContext(IDataBundleManager dataBundleManager)
        {
            _dataBundleManager = dataBundleManager;
        }

        /// <summary>
        /// The finalizer passes false, and Dispose(bool) then does nothing, so the manager is
        /// disposed only by an explicit Dispose call.
        /// </summary>
        ~WorkspaceContext()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Once the manager has been disposed, the finalizer is no longer needed, so it is
            // skipped.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dataBundleManager.Dispose();
            }
        }

        #region IWorkspaceContext implementation

        public string DataBundleFilePath
        {
            get { return _dataBundleManager.DataBundleFilePath; }
        }

        public IDataBundleManager DataBundleManager
        {
            get { return _dataBundleManager; }
        }

        public IEnumerable<Project> Projects
        {
            get { return _workspace.Projects; }
        }

        protected Workspace Workspace
        {
            get { return _workspace; }
        }

        public string GetLanguageFileDirectoryPath(Project project)
        {
            return _dataBundleManager.GetLanguageFileDirectory(project.Directory);
        }

        public string GetImageFile(string id, out string mimeType)
        {
            // Matches id against the stored file names without regard to case. A workspace with no
            // ImageFiles list is treated as having no entries, so the lookup ends in the exception
            // below rather than failing on null.
            ImageFile imageFile = (_workspace.ImageFiles ?? new ImageFile[] {}).FirstOrDefault(
                x => string.Compare(id, x.FileName, StringComparison.OrdinalIgnoreCase) == 0);

            if (imageFile == null)
            {
                throw new InvalidOperationException(String.Format("Image file '{0}' is unknown.", id));
            }
            mimeType = imageFile.ContentType;
            // The path is built from id as passed, not from the stored FileName. For example, an
            // id of logo.PNG that matches a stored Logo.png yields the bitmap directory joined
            // with logo.PNG, while mimeType comes from the stored entry.
            return Path.Combine(_dataBundleManager.GetBitmapDirectory(), id);
        }

        public Project GetProject(string projectName)
        {
            // Compares names without regard to case. Returns null when no project matches, and the
            // first one in list order when several share a name.
            return _workspace.Projects.FirstOrDefault(
                x => string.Compare(x.Name, projectName, StringComparison.OrdinalIgnoreCase) == 0);
        }

        public void AddProject(Project project)
        {
            ArgumentValidation.Validate("project", project);
            // Nothing checks for an existing project with the same name. If a duplicate is added,
            // GetProject keeps returning the earlier one.
            _workspace.Projects.Add(project);
        }

        public void Load()
        {
            // Reads the temporary workspace file, not DataBundleFilePath. A missing file is
            // reported as a WorkspaceException that names the temporary path.
            if (!File.Exists(_dataBundleManager.TemporaryWorkspaceFilePath))
            {
                throw new WorkspaceException(String.Format(Resources.Data_Exception_WorkspaceFile_MissingFile,
                    _dataBundleManager.TemporaryWorkspaceFilePath));
            }

            using (FileStream fs = File.OpenRead(_dataBundleManager.TemporaryWorkspaceFilePath))
            {
                var serializer = new XmlSerializer(typeof(Workspace));
                _workspace = serializer.Deserialize(fs) as Workspace;
                // Only version 4 is accepted, which is the version CreateNew writes. On a mismatch
                // the message names DataBundleFilePath, and by then _workspace has already been
                // replaced by the rejected content.
                int requiredVersion = 4;
                if (Workspace.Version != requiredVersion)
                {
                    throw new WorkspaceException(String.Format(
                        Resources.Data_Exception_WorkspaceFile_WrongFileVersion,
                        _dataBundleManager.DataBundleFilePath, Workspace.Version, requiredVersion));
                }
            }
        }

        public void CreateNew()
        {
            // ImageFiles stays null here, which GetImageFile handles by treating it as an empty
            // list.
            _workspace = new Workspace()
            {
                Version = 4,
                Projects = new List<Project>()
            };
        }

        public void Save()
        {
            // Opening a StreamWriter on a path creates the file or overwrites it, so Save replaces
            // whatever Load read from that file.
            using (var sw = new StreamWriter(_dataBundleManager.TemporaryWorkspaceFilePath))
            {
                var serializer = new XmlSerializer(typeof(Workspace));
                serializer.Serialize(sw, _workspace);
            }
        }

        #endregion
    }
}
