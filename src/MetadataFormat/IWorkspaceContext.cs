/*
 * Disposable workspace contract over a data bundle. It exposes the bundle path, its manager and
 * its projects, adds and finds projects, resolves images and language folders, and loads, creates
 * or saves.
 */
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Data.MetadataFormat
{
    public interface IWorkspaceContext : IDisposable
    {
        string DataBundleFilePath { get; }

        IDataBundleManager DataBundleManager {get;}
  
        IEnumerable<Project> Projects { get; }

        void AddProject(Project project);

        string GetLanguageFileDirectoryPath(Project project);

        string GetImageFile(string id, out string mimeType);

        Project GetProject(string projectName);

        void Load();
        void CreateNew();
        void Save();
    }
}
