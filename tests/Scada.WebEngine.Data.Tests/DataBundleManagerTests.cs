/*
 * xUnit tests of DataBundleManager, each working in its own temporary folder. They cover creating,
 * saving, listing, loading and closing a bundle, how paths fail until a bundle is valid, how
 * project names become directory names, copying bitmaps and language files into the bundle, and
 * reloading when the bundle file is replaced on disk. WriteTemplates is shared and stores plain
 * text, since the manager only moves files and never parses them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    public class DataBundleManagerTests
    {
        /// <summary>
        /// Writes content to the project's templates file, creating the project directory first,
        /// and returns the path.
        /// </summary>
        private static string WriteTemplates(DataBundleManager manager, string projectName, string content)
        {
            string path = manager.GetTemplatesFilePath(manager.GetProjectDirectoryName(projectName));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void CreateSaveListLoadAndClose()
        {
            using (var folder = new TempFolder())
            {
                using (var manager = new DataBundleManager(folder.Path))
                {
                    manager.CreateDataBundle("My Project");
                    // Creating a bundle alone writes no bundle file; only SaveDataBundle does.
                    Assert.False(File.Exists(manager.DataBundleFilePath));
                    WriteTemplates(manager, "My Project", "frames");
                    manager.SaveDataBundle();

                    // The bundle is "<project name>.webx" in the folder, and entries sit under the
                    // project directory name with the space removed. Backslashes are replaced
                    // because entry names may use either separator.
                    Assert.Equal(Path.Combine(folder.Path, "My Project.webx"), manager.DataBundleFilePath);
                    using (var archive = ZipFile.OpenRead(manager.DataBundleFilePath))
                    {
                        Assert.Contains(archive.Entries, x => x.FullName.Replace('\\', '/') == "MyProject/Templates.xml");
                    }
                }

                // A new manager on the same folder finds and unpacks the bundle saved above.
                using (var manager = new DataBundleManager(folder.Path))
                {
                    Assert.Equal(new[] { "My Project" }, manager.GetDataBundles());
                    manager.LoadDataBundle("My Project");
                    Assert.True(manager.IsDataBundleValid);
                    // The working directory is kept so its removal can be checked after closing.
                    string workingDirectory = manager.TemporaryWorkingDirectoryPath;
                    Assert.Equal("frames", File.ReadAllText(manager.GetTemplatesFilePath("MyProject")));
                    Assert.Equal(Path.Combine(workingDirectory, "WorkspaceMetadata.xml"), manager.TemporaryWorkspaceFilePath);

                    // Closing removes the working directory, makes its path and SaveDataBundle
                    // throw, and leaves the saved bundle file in place, so it can be loaded again.
                    manager.CloseDataBundle();
                    Assert.False(Directory.Exists(workingDirectory));
                    Assert.Throws<DataBundleManagerException>(() => manager.TemporaryWorkingDirectoryPath);
                    Assert.Throws<DataBundleManagerException>(() => manager.SaveDataBundle());
                    Assert.True(File.Exists(manager.DataBundleFilePath));
                    manager.LoadDataBundle("My Project");
                    Assert.Equal("frames", File.ReadAllText(manager.GetTemplatesFilePath("MyProject")));

                    // Creating another bundle replaces the loaded one's working files, and loading
                    // the first bundle brings them back.
                    manager.CreateDataBundle("Other");
                    Assert.False(File.Exists(manager.GetTemplatesFilePath("MyProject")));
                    manager.LoadDataBundle("My Project");
                    Assert.Equal("frames", File.ReadAllText(manager.GetTemplatesFilePath("MyProject")));
                }
            }
        }

        [Fact]
        public void GetDataBundlesThrowsForAMissingOrEmptyFolder()
        {
            using (var folder = new TempFolder())
            {
                // A missing folder throws, and so does a folder holding only a file that is not a
                // bundle.
                var missing = new DataBundleManager(Path.Combine(folder.Path, "missing"));
                Assert.Throws<DataBundleManagerException>(() => missing.GetDataBundles());
                File.WriteAllText(Path.Combine(folder.Path, "other.zip"), "x");
                var empty = new DataBundleManager(folder.Path);
                Assert.Throws<DataBundleManagerException>(() => empty.GetDataBundles());
            }
        }

        [Fact]
        public void PathsThrowUntilTheBundleIsValid()
        {
            using (var folder = new TempFolder())
            using (var manager = new DataBundleManager(folder.Path))
            {
                // Before any load the working paths throw. Loading a missing bundle does not throw
                // but leaves the manager invalid, so bundle paths still throw. An empty name gives
                // ArgumentException.
                Assert.Throws<DataBundleManagerException>(() => manager.TemporaryWorkingDirectoryPath);
                manager.LoadDataBundle("Missing");
                Assert.False(manager.IsDataBundleValid);
                Assert.Throws<DataBundleManagerException>(() => manager.GetBitmapDirectory());
                Assert.Throws<DataBundleManagerException>(() => manager.GetProjectDirectoryName("A"));
                Assert.Throws<ArgumentException>(() => manager.CreateDataBundle(""));
            }
        }

        [Fact]
        public void GetProjectDirectoryNameDropsSpacesAndInvalidCharacters()
        {
            using (var folder = new TempFolder())
            using (var manager = new DataBundleManager(folder.Path))
            {
                manager.CreateDataBundle("P");
                // Spaces and the NUL character are dropped: " My Pro\0ject 2" becomes
                // "MyProject2".
                Assert.Equal("MyProject2", manager.GetProjectDirectoryName(" My Pro\0ject 2"));
            }
        }

        [Fact]
        public void CopiesBitmapsAndLanguageFilesIntoTheBundle()
        {
            using (var folder = new TempFolder())
            using (var manager = new DataBundleManager(folder.Path))
            {
                manager.CreateDataBundle("P");
                File.WriteAllText(Path.Combine(folder.Path, "a.png"), "png");
                File.WriteAllText(Path.Combine(folder.Path, "de.txt"), "lang");

                string target;
                string id;
                // A bitmap is copied under a new GUID as its file name and the GUID is returned as
                // its id. A missing source returns false instead of throwing.
                Assert.True(manager.TryCopyToBitmapFolder(folder.Path, "a.png", out target, out id));
                Assert.True(Guid.TryParse(id, out _));
                Assert.Equal(Path.Combine(manager.GetBitmapDirectory(), id), target);
                Assert.Equal("png", File.ReadAllText(target));
                Assert.False(manager.TryCopyToBitmapFolder(folder.Path, "none.png", out target, out id));

                // Language files keep their own name, and a missing source throws.
                string languageFile = manager.CopyToLanguageFilesFolder("P", folder.Path, "de.txt");
                Assert.Equal(Path.Combine(manager.GetLanguageFileDirectory("P"), "de.txt"), languageFile);
                Assert.Equal("lang", File.ReadAllText(languageFile));
                Assert.Throws<DataBundleManagerException>(() => manager.CopyToLanguageFilesFolder("P", folder.Path, "none.txt"));
            }
        }

        [Fact]
        public void ReloadsTheBundleWhenItIsReplacedOutside()
        {
            using (var folder = new TempFolder())
            {
                // After these steps the bundle holds "old" and new.zip holds an earlier copy
                // holding "new".
                string bundle = Path.Combine(folder.Path, "P.webx");
                string copy = Path.Combine(folder.Path, "new.zip");
                using (var writer = new DataBundleManager(folder.Path))
                {
                    writer.CreateDataBundle("P");
                    WriteTemplates(writer, "P", "new");
                    writer.SaveDataBundle();
                    WriteTemplates(writer, "P", "old");
                    File.Copy(bundle, copy);
                    writer.SaveDataBundle();
                }

                using (var manager = new DataBundleManager(folder.Path))
                using (var removed = new ManualResetEventSlim())
                using (var added = new ManualResetEventSlim())
                {
                    manager.LoadDataBundle("P");
                    Assert.Equal("old", File.ReadAllText(manager.GetTemplatesFilePath("P")));
                    // Handlers are attached after the load, so only the file changes below raise
                    // them.
                    manager.FileSystemDataBundleRemoved += (s, e) => removed.Set();
                    manager.FileSystemDataBundleAdded += (s, e) => added.Set();

                    // Overwriting the bundle raises removed and then added, and the manager
                    // reloads the new contents.
                    File.Move(copy, bundle, true);

                    Assert.True(removed.Wait(TimeSpan.FromSeconds(10)));
                    Assert.True(added.Wait(TimeSpan.FromSeconds(10)));
                    Assert.Equal("new", File.ReadAllText(manager.GetTemplatesFilePath("P")));

                    byte[] archive = File.ReadAllBytes(bundle);
                    removed.Reset();
                    added.Reset();
                    // Cutting the archive to half its bytes makes it unreadable: removed is raised
                    // but added is not within a second.
                    File.WriteAllBytes(bundle, archive.Take(archive.Length / 2).ToArray());
                    Assert.True(removed.Wait(TimeSpan.FromSeconds(10)));
                    Assert.False(added.Wait(TimeSpan.FromSeconds(1)));
                    // Writing the full archive elsewhere and moving it over the bundle raises
                    // added again and restores the contents.
                    File.WriteAllBytes(copy, archive);
                    File.Move(copy, bundle, true);
                    Assert.True(added.Wait(TimeSpan.FromSeconds(10)));
                    Assert.Equal("new", File.ReadAllText(manager.GetTemplatesFilePath("P")));
                }
            }
        }
    }
}
