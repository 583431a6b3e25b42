/*
 * Tests TemplateModelContext on a data bundle in a temp folder. Projects are saved through the
 * workspace and bundle, reopened with a fresh manager and context, and each kind of template file
 * is read back through the project's metadata. SaveAndReopen is the shared path: it creates the
 * bundle, lets a test write template files and metadata into the project, saves, disposes both
 * objects, and returns a newly loaded context that the caller must dispose. Other tests cover the
 * workspace file's version check and image list, class selection for every element, function and
 * screen-filter kind, agreement between the meta-model and each template class's properties, and
 * refusal of files of another type or version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    public class TemplateModelContextTests
    {
        /// <summary>
        /// Element template classes in the order of ElementTypes, which starts at 1.
        /// </summary>
        private static readonly Type[] ElementClasses =
        {
            typeof(LineElementTemplate), typeof(CircleElementTemplate), typeof(RectangleElementTemplate),
            typeof(SegOfCircleElementTemplate), typeof(ArcOfCircleElementTemplate), typeof(PolygonElementTemplate),
            typeof(PolylineElementTemplate), typeof(StaticTextElementTemplate), typeof(DynamicTextElementTemplate),
            typeof(BarGraphElementTemplate), typeof(NumericalValueElementTemplate), typeof(ButtonElementTemplate),
            typeof(ClockElementTemplate), typeof(CombinedElementTemplate), typeof(UniversalSliderElementTemplate),
            typeof(EmbeddedElementTemplate), typeof(PipeElementTemplate), typeof(TextBoxElementTemplate),
            typeof(PasswordBoxElementTemplate), typeof(ListControlElementTemplate), typeof(HtmlControlElementTemplate)
        };

        /// <summary>
        /// Function template classes in the order of FunctionTemplateTypes, which starts at 1.
        /// </summary>
        private static readonly Type[] FunctionClasses =
        {
            typeof(SwitchScreenFunctionTemplate), typeof(SetValueFunctionTemplate), typeof(CloseFrameFunctionTemplate),
            typeof(ScriptFunctionTemplate), typeof(LogoutFunctionTemplate), typeof(SwitchLanguageFunctionTemplate),
            typeof(SwitchColorPaletteFunctionTemplate), typeof(OpenUrlInNewContextFunctionTemplate)
        };

        /// <summary>
        /// Places the items under the named list of a single apartment inside a new subject, which
        /// is the shape the template files are written in.
        /// </summary>
        internal static SubjectTemplate Subject(string listName, params ITemplate[] items)
        {
            var apartment = new ApartmentTemplate();
            foreach (var item in items)
            {
                apartment.AddPropertyListValue(listName, item);
            }
            var subject = new SubjectTemplate();
            subject.AddPropertyListValue("Apartments", apartment);
            return subject;
        }

        internal static void Write(string filePath, SubjectTemplate subject)
        {
            // Creates the parent folder first, since the bundle path for a project's file may not
            // exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // Uses the shared template meta-model, so the written file carries the ShortName and
            // MainVersion attributes the reader later checks.
            new ObjectModelSerializer<SubjectTemplate>(Common.TemplateModelReference).Serialize(filePath, subject);
        }

        /// <summary>
        /// Creates the bundle "Demo" with one project, lets write fill it, saves it and opens it
        /// again with a new manager and context.
        /// </summary>
        private static TemplateModelContext SaveAndReopen(TempFolder folder, Action<IDataBundleManager, Project> write)
        {
            using (var manager = new DataBundleManager(folder.Path))
            using (var context = new TemplateModelContext(manager))
            {
                // The bundle is created before the context starts a new workspace.
                manager.CreateDataBundle("Demo");
                context.CreateNew();
                // The directory name comes from the manager; for "Demo Project", the test later
                // expects "DemoProject".
                var project = new Project { Name = "Demo Project", Directory = manager.GetProjectDirectoryName("Demo Project"), ScreenWidth = 800 };
                context.AddProject(project);
                // write runs after the project is added but before saving, so any metadata it sets
                // on project is saved with the workspace.
                write(manager, project);
                context.Save();
                manager.SaveDataBundle();
            }
            // The first manager and context are disposed by this point, so the reopened context
            // sees only what was written to disk.
            var reopened = new TemplateModelContext(new DataBundleManager(folder.Path));
            reopened.DataBundleManager.LoadDataBundle("Demo");
            reopened.Load();
            // Not disposed here; callers own the context through their using blocks.
            return reopened;
        }

        [Fact]
        public void WorkspaceProjectsComeBackFromASavedBundle()
        {
            using (var folder = new TempFolder())
            using (var context = SaveAndReopen(folder, (manager, project) => project.StartScreen = "Main"))
            {
                Project project = Assert.Single(context.Projects);
                // Spaces are dropped from the project name to form the directory name.
                Assert.Equal("DemoProject", project.Directory);
                Assert.Equal("Main", project.StartScreen);
                Assert.Equal(800, project.ScreenWidth);
                // Project lookup ignores case, and an unknown name gives null.
                Assert.Same(project, context.GetProject("DEMO PROJECT"));
                Assert.Null(context.GetProject("Other"));
                // The language folder is resolved through the project's directory name.
                Assert.Equal(context.DataBundleManager.GetLanguageFileDirectory("DemoProject"), context.GetLanguageFileDirectoryPath(project));
                // The bundle file is the bundle name with a .webx extension, in the root folder.
                Assert.Equal(Path.Combine(folder.Path, "Demo.webx"), context.DataBundleFilePath);
            }
        }

        [Fact]
        public void WorkspaceFileGivesImagesAndMustHaveVersion4()
        {
            using (var folder = new TempFolder())
            using (var context = new TemplateModelContext(new DataBundleManager(folder.Path)))
            {
                context.DataBundleManager.CreateDataBundle("Demo");
                // The workspace is written straight to the temporary workspace path, bypassing
                // AddProject and Save.
                string file = context.DataBundleManager.TemporaryWorkspaceFilePath;
                File.WriteAllText(file, "<Workspace Version=\"4\"><Projects /><ImageFiles><ImageFile FileName=\"Logo\" ContentType=\"image/png\" /></ImageFiles></Workspace>");
                context.Load();

                string mimeType;
                // Image names match regardless of case. The returned path ends in the name as
                // requested, "logo", not as stored.
                Assert.Equal(Path.Combine(context.DataBundleManager.GetBitmapDirectory(), "logo"), context.GetImageFile("logo", out mimeType));
                Assert.Equal("image/png", mimeType);
                // An unknown image name throws instead of returning null.
                Assert.Throws<InvalidOperationException>(() => context.GetImageFile("other", out mimeType));

                File.WriteAllText(file, "<Workspace Version=\"3\"><Projects /></Workspace>");
                // Only version 4 is accepted, and the message names both the version found and the
                // version required.
                var exception = Assert.Throws<WorkspaceException>(() => context.Load());
                Assert.Contains("3", exception.Message);
                Assert.Contains("4", exception.Message);
                File.Delete(file);
                // A missing workspace file is also reported as a WorkspaceException.
                Assert.Throws<WorkspaceException>(() => context.Load());
            }
        }

        [Fact]
        public void EachTemplateKindIsReadBackByItsMetadata()
        {
            using (var folder = new TempFolder())
            using (var context = SaveAndReopen(folder, (manager, project) =>
            {
                string dir = project.Directory;
                // Each template kind goes into its own file under the project's directory. The
                // matching metadata list set on project tells the context which ids or names to
                // look up.
                Write(manager.GetTemplatesFilePath(dir), Subject("Templates", new FrameTemplate { FrameId = "F1", FrameName = "One" }, new FrameTemplate { FrameId = "F2", FrameName = "Two" }));
                // A second templates file under another directory name checks that lookups read
                // from the given project's own folder.
                Write(manager.GetTemplatesFilePath("Other"), Subject("Templates", new FrameTemplate { FrameId = "F1", FrameName = "Other" }));
                project.Frames = new List<FrameMetadata> { new FrameMetadata { FrameId = "F1" }, new FrameMetadata { FrameId = "F2" } };
                Write(manager.GetDynPicturesFilePath(dir), Subject("Pictures", new ScreenTemplate { ScreenId = "S1", Title = "One" }, new ScreenTemplate { ScreenId = "S2", Title = "Two" }));
                project.Screens = new List<ScreenMetadata> { new ScreenMetadata { ScreenId = "S1" }, new ScreenMetadata { ScreenId = "S2" } };
                Write(manager.GetRtFunctionsFilePath(dir), Subject("Functions", new LogoutFunctionTemplate { Name = "One", TypeID = FunctionTemplateTypes.Logout }, new CloseFrameFunctionTemplate { Name = "Two", TypeID = FunctionTemplateTypes.CloseFrame }));
                project.Functions = new List<FunctionMetadata> { new FunctionMetadata { Name = "One" }, new FunctionMetadata { Name = "Two" } };
                Write(manager.GetScriptsFilePath(dir), Subject("Scripts", new ScriptTemplate { Name = "One" }, new ScriptTemplate { Name = "Two" }));
                project.Scripts = new List<ScriptMetadata> { new ScriptMetadata { Name = "One" }, new ScriptMetadata { Name = "Two" } };
                Write(manager.GetVariablesFilePath(dir), Subject("Variables", new VariableTemplate { Name = "One", Digits = 2 }, new VariableTemplate { Name = "Two" }));
                project.Variables = new List<VariableMetadata> { new VariableMetadata { Name = "One" }, new VariableMetadata { Name = "Two" } };
                Write(manager.GetVariableTypesFilePath(dir), Subject("Type", new VariableTypeTemplate { TypeID = 1, Name = "One" }, new VariableTypeTemplate { TypeID = 2, Name = "Two", Datatype = DataType.String }));
                project.VariableTypes = new List<VariableTypeMetadata> { new VariableTypeMetadata { TypeId = 1 }, new VariableTypeMetadata { TypeId = 2 } };
                Write(manager.GetColorPaletteFilePath(dir), Subject("Palettes", new ColorPaletteTemplate { PaletteName = "One" }, new ColorPaletteTemplate { PaletteName = "Two", PaletteColors = "#000000" }));
                project.ColorPalettes = new List<ColorPaletteMetadata> { new ColorPaletteMetadata { Name = "One" }, new ColorPaletteMetadata { Name = "Two" } };
                Write(manager.GetFontListFilePath(dir), Subject("FontLists", new FontListTemplate { Name = "One" }, new FontListTemplate { Name = "Two" }));
                project.FontLists = new List<FontListMetadata> { new FontListMetadata { Name = "One" }, new FontListMetadata { Name = "Two" } };
            }))
            {
                Project project = context.GetProject("Demo Project");
                var names = new[] { "One", "Two" };
                Assert.Equal(names, context.GetFrames(project).Select(x => x.FrameName));
                // Metadata ids and names match regardless of case: "f2" finds F2, and "TWO" finds
                // Two.
                Assert.Equal("Two", context.GetFrameById(project, new FrameMetadata { FrameId = "f2" }).FrameName);
                // A bare project with only Directory set is enough to read that folder's frames.
                Assert.Equal("Other", context.GetFrameById(new Project { Directory = "Other" }, new FrameMetadata { FrameId = "F1" }).FrameName);
                Assert.Equal(names, context.GetScreens(project).Select(x => x.Title));
                Assert.Equal("Two", context.GetScreen(project, new ScreenMetadata { ScreenId = "s2" }).Title);
                Assert.Equal(names, context.GetFunctions(project).Select(x => x.Name));
                Assert.IsType<CloseFrameFunctionTemplate>(context.GetFunction(project, new FunctionMetadata { Name = "TWO" }));
                Assert.Equal(names, context.GetScripts(project).Select(x => x.Name));
                Assert.Equal("Two", context.GetScript(project, new ScriptMetadata { Name = "two" }).Name);
                Assert.Equal(names, context.GetVariables(project).Select(x => x.Name));
                Assert.Equal(2, context.GetVariable(project, new VariableMetadata { Name = "ONE" }).Digits);
                // An unset Digits survives the round trip as null rather than 0.
                Assert.Null(context.GetVariables(project).Last().Digits);
                Assert.Equal(names, context.GetVariableTypes(project).Select(x => x.Name));
                // Variable types are matched by their numeric TypeId.
                Assert.Equal(DataType.String, context.GetVariableType(project, new VariableTypeMetadata { TypeId = 2 }).Datatype);
                Assert.Equal(names, context.GetColorPalettes(project).Select(x => x.PaletteName));
                Assert.Equal("#000000", context.GetColorPalette(project, new ColorPaletteMetadata { Name = "two" }).PaletteColors);
                Assert.Equal(names, context.GetFontLists(project).Select(x => x.Name));
                Assert.Equal("Two", context.GetFontList(project, new FontListMetadata { Name = "TWO" }).Name);
                // An id that is not in the file yields null.
                Assert.Null(context.GetFrameById(project, new FrameMetadata { FrameId = "F3" }));
            }
        }

        [Fact]
        public void EveryElementFunctionAndScreenFilterKindIsReadAsItsOwnClass()
        {
            // PaletteIndex 3 alongside a color checks that nested color values round-trip.
            var screen = new ScreenTemplate { ScreenId = "S1", BackgroundColor = new ColorRefTemplate { Color = "#FFFFFF", PaletteIndex = 3 } };
            for (int i = 0; i < ElementClasses.Length; i++)
            {
                var element = (ElementTemplate)Activator.CreateInstance(ElementClasses[i]);
                // Each element gets its array position plus one as its type id, since ElementTypes
                // starts at 1; index 0 gives 1 for LineElementTemplate.
                element.ElementTypeId = (ElementTypes)(i + 1);
                element.Name = ElementClasses[i].Name;
                // StartX is set to the index, so the read order can be checked against a plain
                // range.
                element.StartX = i;
                screen.AddPropertyListValue("Elements", element);
            }
            var functions = FunctionClasses.Select((type, i) =>
            {
                var function = (FunctionTemplate)Activator.CreateInstance(type);
                // Functions use the same scheme: index 4 gives TypeID 5 for
                // LogoutFunctionTemplate.
                function.TypeID = (FunctionTemplateTypes)(i + 1);
                function.Name = type.Name;
                return (ITemplate)function;
            }).ToList();
            // One filter of each screen-filter kind, each with its TypeId set and a kind-specific
            // value where the kind has one.
            var filters = new ScreenFilterTemplate[] { new StandardScreenFilterTemplate { TypeId = ScreenFilterTemplateTypes.Standard }, new AmlCelScreenFilterTemplate { TypeId = ScreenFilterTemplateTypes.AmlCel, Areas = "A" }, new HtmlScreenFilterTemplate { TypeId = ScreenFilterTemplateTypes.Html, URLBrowse = "http://localhost/" } };
            foreach (var filter in filters)
            {
                // Each filter is carried by a switch-screen function, appended after the eight
                // plain functions.
                var function = new SwitchScreenFunctionTemplate { Name = filter.GetType().Name, TypeID = FunctionTemplateTypes.SwitchScreen, ScreenSwitch = new SwitchScreenTemplate { Picture = "S1", ScreenFilter = filter } };
                functions.Add(function);
            }

            using (var folder = new TempFolder())
            using (var context = SaveAndReopen(folder, (manager, project) =>
            {
                Write(manager.GetDynPicturesFilePath(project.Directory), Subject("Pictures", screen));
                project.Screens = new List<ScreenMetadata> { new ScreenMetadata { ScreenId = "S1" } };
                Write(manager.GetRtFunctionsFilePath(project.Directory), Subject("Functions", functions.ToArray()));
                // Function metadata is keyed by name, and every name is a distinct class name.
                project.Functions = functions.Select(x => new FunctionMetadata { Name = ((FunctionTemplate)x).Name }).ToList();
            }))
            {
                Project project = context.GetProject("Demo Project");
                ScreenTemplate read = context.GetScreens(project).Single();
                Assert.Equal("#FFFFFF", read.BackgroundColor.Color);
                Assert.Equal(3, read.BackgroundColor.PaletteIndex);
                // Each element must come back as the class that matches its ElementTypeId, in the
                // order written.
                Assert.Equal(ElementClasses, read.Elements.Select(x => x.GetType()));
                Assert.Equal(ElementClasses.Select(x => x.Name), read.Elements.Select(x => x.Name));
                Assert.Equal(Enumerable.Range(0, ElementClasses.Length), read.Elements.Select(x => x.StartX));

                var readFunctions = context.GetFunctions(project).ToList();
                Assert.Equal(functions.Select(x => x.GetType()), readFunctions.Select(x => x.GetType()));
                // Skips the eight plain functions to reach the appended switch-screen functions,
                // which are in filter order.
                var readFilters = readFunctions.Skip(FunctionClasses.Length).Cast<SwitchScreenFunctionTemplate>().Select(x => x.ScreenSwitch.ScreenFilter).ToList();
                Assert.Equal(filters.Select(x => x.GetType()), readFilters.Select(x => x.GetType()));
                // The kind-specific values show that each filter was read as its own class, fields
                // included.
                Assert.Equal("A", ((AmlCelScreenFilterTemplate)readFilters[1]).Areas);
                Assert.Equal("http://localhost/", ((HtmlScreenFilterTemplate)readFilters[2]).URLBrowse);
            }
        }

        [Fact]
        public void MetaModelHoldsEachTemplateClassWithItsDeclaredProperties()
        {
            ModelEntity[] entities = Common.TemplateModelReference.Model.Entities.Entity;
            // Walks every concrete class deriving from Template in that assembly.
            foreach (Type type in typeof(Template).Assembly.GetTypes().Where(x => typeof(Template).IsAssignableFrom(x) && x != typeof(Template) && !x.IsAbstract))
            {
                var names = new List<string>();
                // Follows the entity's BaseClass chain until no entity with that name exists,
                // collecting the declared properties at each level.
                for (ModelEntity entity = entities.Single(x => x.Name == type.Name); entity != null; entity = entities.SingleOrDefault(x => x.Name == entity.BaseClass))
                {
                    // An entity without a Properties block adds nothing.
                    names.AddRange((entity.Properties?.Property ?? new Property[0]).Select(x => x.Name));
                }
                var template = (Template)Activator.CreateInstance(type);
                // Compared as sorted lists, so the test fails on a property missing from either
                // side or declared twice along the chain.
                Assert.Equal(template.Properties.Keys.OrderBy(x => x), names.OrderBy(x => x));
            }
        }

        [Fact]
        public void FilesOfAnotherTypeOrVersionAreRefused()
        {
            using (var folder = new TempFolder())
            {
                var serializer = new ObjectModelSerializer<SubjectTemplate>(Common.TemplateModelReference);
                string file = Path.Combine(folder.Path, "Templates.xml");
                Write(file, Subject("Templates", new FrameTemplate { FrameId = "F1" }));
                // Baseline: the untouched file reads back.
                Assert.Equal("F1", serializer.Deserialize(file).GetItems<FrameTemplate>("Templates").Single().FrameId);
                // The serialized text serves as the base for the altered copies below.
                string text = File.ReadAllText(file);

                // A different ShortName marks another file type, and the file is refused.
                File.WriteAllText(file, text.Replace("ShortName=\"WebEngineTemplates\"", "ShortName=\"Other\""));
                Assert.Throws<UnsupportedFileException>(() => serializer.Deserialize(file));
                // A MainVersion of 0 is refused as well. Each Replace depends on the exact
                // attribute text that Serialize wrote.
                File.WriteAllText(file, text.Replace("MainVersion=\"1\"", "MainVersion=\"0\""));
                Assert.Throws<UnsupportedFileException>(() => serializer.Deserialize(file));
            }
        }
    }
}
