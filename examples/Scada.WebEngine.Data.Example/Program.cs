/*
 * Writes a data bundle holding one project with one frame and one screen, then opens the bundle
 * again with a fresh context and prints what was read back. Main picks the folder and project name
 * from the arguments and runs Write and Print in that order, so Print only sees what Write saved.
 * Write fills two template files through Serialize, records the project in the context and saves
 * both the context and the bundle. Print loads the bundle before the context and walks projects,
 * frames, screens and their elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Data.Example
{
    /// <summary>
    /// Writes a data bundle with one frame and one screen, then opens it again and prints what it
    /// holds. Arguments: an absolute folder (default: a new temporary folder) and a project name
    /// (default: "Demo Project"), in any order.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The first rooted argument is the folder and the first unrooted one is the name,
            // whatever their order: for ["C:\data", "Plant"] the folder is C:\data and the project
            // is Plant. A second unrooted argument is ignored, and with no rooted argument a new
            // random folder under the temp path is used.
            string folder = args.FirstOrDefault(Path.IsPathRooted) ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string projectName = args.FirstOrDefault(x => !Path.IsPathRooted(x)) ?? "Demo Project";
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(folder);
                Write(folder, projectName);
                Print(folder, projectName);
                return 0;
            }
            catch (ArgumentException ex)
            {
                // Only ArgumentException becomes exit code 1 with its message on stderr; any other
                // exception leaves Main unhandled.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static void Write(string folder, string projectName)
        {
            using (var context = new TemplateModelContext(new DataBundleManager(folder)))
            {
                IDataBundleManager manager = context.DataBundleManager;
                // The bundle is created first because the tests show GetProjectDirectoryName
                // throws until a bundle is valid.
                manager.CreateDataBundle(projectName);
                // The directory name drops spaces, so "Demo Project" gives "DemoProject".
                string directory = manager.GetProjectDirectoryName(projectName);
                var serializer = new ObjectModelSerializer<SubjectTemplate>(Common.TemplateModelReference);

                var frame = new FrameTemplate { FrameId = "F1", FrameName = "Main frame", PosRight = 800, PosBottom = 600 };
                // The frame goes to the templates file inside a "Templates" list.
                Serialize(serializer, manager.GetTemplatesFilePath(directory), "Templates", frame);

                var screen = new ScreenTemplate { ScreenId = "S1", Title = "Overview", FrameId = "F1" };
                // Both elements are appended to the screen's "Elements" list in this order, which
                // is the order Print lists them in.
                screen.AddPropertyListValue("Elements", new LineElementTemplate { ElementTypeId = ElementTypes.Line, Name = "Pipe line", StartX = 10, StartY = 20, Width = 200 });
                screen.AddPropertyListValue("Elements", new RectangleElementTemplate { ElementTypeId = ElementTypes.Rectangle, Name = "Tank", StartX = 40, StartY = 60, Width = 80, Height = 120 });
                // The screen goes to the pictures file inside a "Pictures" list.
                Serialize(serializer, manager.GetDynPicturesFilePath(directory), "Pictures", screen);

                context.CreateNew();
                // The metadata repeats the IDs F1 and S1 used in the template files, and
                // StartScreen names the screen written above.
                context.AddProject(new Project
                {
                    Name = projectName,
                    Directory = directory,
                    IsStartProject = true,
                    StartScreen = "S1",
                    Frames = new List<FrameMetadata> { new FrameMetadata { FrameId = "F1", FrameName = "Main frame" } },
                    Screens = new List<ScreenMetadata> { new ScreenMetadata { ScreenId = "S1", Name = "Overview" } }
                });
                // The context is saved before SaveDataBundle, which writes the .webx file that
                // does not exist until then.
                context.Save();
                manager.SaveDataBundle();
                Console.WriteLine("Wrote {0}", manager.DataBundleFilePath);
            }
        }

        /// <summary>
        /// Nests item as subject → "Apartments" list → apartment → listName list → item, and
        /// creates the file's folder because the project directory may not exist yet.
        /// </summary>
        private static void Serialize(ObjectModelSerializer<SubjectTemplate> serializer, string filePath, string listName, ITemplate item)
        {
            var apartment = new ApartmentTemplate();
            apartment.AddPropertyListValue(listName, item);
            var subject = new SubjectTemplate();
            subject.AddPropertyListValue("Apartments", apartment);
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            serializer.Serialize(filePath, subject);
        }

        private static void Print(string folder, string projectName)
        {
            using (var context = new TemplateModelContext(new DataBundleManager(folder)))
            {
                // The bundle is loaded before context.Load so the context reads from the unpacked
                // bundle.
                context.DataBundleManager.LoadDataBundle(projectName);
                context.Load();
                foreach (Project project in context.Projects)
                {
                    Console.WriteLine("Project '{0}' in folder {1}", project.Name, project.Directory);
                    foreach (FrameTemplate frame in context.GetFrames(project))
                    {
                        Console.WriteLine("  Frame {0} '{1}'", frame.FrameId, frame.FrameName);
                    }
                    foreach (ScreenTemplate screen in context.GetScreens(project))
                    {
                        Console.WriteLine("  Screen {0} '{1}' in frame {2}", screen.ScreenId, screen.Title, screen.FrameId);
                        foreach (ElementTemplate element in screen.Elements)
                        {
                            Console.WriteLine("    {0} '{1}' at ({2}, {3}), {4} x {5}", element.ElementTypeId, element.Name, element.StartX, element.StartY, element.Width, element.Height);
                        }
                    }
                }
            }
        }
    }
}
