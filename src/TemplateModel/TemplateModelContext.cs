/*
 * Loads project templates on demand from the project's data bundle files and caches each one by
 * kind. Every single-item Get method builds a loader delegate that deserializes the relevant file
 * through the shared ObjectModelSerializer. A filter in that delegate keeps only the wanted
 * template of that kind. The method then hands the delegate to that kind's CacheManager under a
 * key made from the project directory and the item's identifier. The plural Get methods map a
 * project's metadata list through the single-item method, so every listed item goes through the
 * same cache.
 */
using Scada.Common;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.Serializer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents context of the template model.
    /// <para>Repräsentiert den Kontext der Vorlagenmodell.</para>
    /// </summary>
    public class TemplateModelContext : WorkspaceContext, ITemplateModelContext
    {
        #region Fields

        /// <summary>
        /// One serializer instance is shared by every loader delegate; it is built once in the
        /// constructor and used by all eight single-item Get methods.
        /// </summary>
        private readonly ObjectModelSerializer<SubjectTemplate> _serializer;
        /// <summary>
        /// Each cache manager is typed to one template class, so a lookup can only return the
        /// template kind it was asked for.
        /// </summary>
        private readonly CacheManager<ScreenTemplate> _screenCacheManager;
        private readonly CacheManager<FrameTemplate> _frameCacheManager;
        private readonly CacheManager<VariableTemplate> _variableCacheManager;
        private readonly CacheManager<VariableTypeTemplate> _variableTypeCacheManager;
        private readonly CacheManager<FunctionTemplate> _functionCacheManager;
        private readonly CacheManager<ScriptTemplate> _scriptCacheManager;
        private readonly CacheManager<FontListTemplate> _fontListCacheManager;
        private readonly CacheManager<ColorPaletteTemplate> _colorPaletteCacheManager;

        #endregion

        /// <summary>
        /// All caches and the serializer are created here and cannot be replaced later, since every
        /// field is readonly.
        /// </summary>
        public TemplateModelContext(IDataBundleManager dataBundleManager)
            : base(dataBundleManager)
        {
            // The serializer is generic over SubjectTemplate, and each loader narrows its result
            // to one kind with GetItems<T>.
            _serializer = new ObjectModelSerializer<SubjectTemplate>(Common.TemplateModelReference, null);
            // Each template kind has its own cache, so keys taken from different metadata kinds
            // cannot collide; frame IDs and screen IDs, for example, may share values. Each key
            // starts with the project directory, so projects with the same IDs do not collide.
            _screenCacheManager = new CacheManager<ScreenTemplate>("ScreenCache");
            _frameCacheManager = new CacheManager<FrameTemplate>("FrameCache");
            _variableCacheManager = new CacheManager<VariableTemplate>("VariableCache");
            _variableTypeCacheManager = new CacheManager<VariableTypeTemplate>("VariableTypeCache");
            _functionCacheManager = new CacheManager<FunctionTemplate>("FunctionCache");
            _scriptCacheManager = new CacheManager<ScriptTemplate>("ScriptCache");
            _fontListCacheManager = new CacheManager<FontListTemplate>("FontListCache");
            _colorPaletteCacheManager = new CacheManager<ColorPaletteTemplate>("ColorPaletteCache");
        }

        #region ITemplateModelContext

        /// <summary>
        /// The Select is deferred, so no frame is loaded until the result is enumerated. Each
        /// enumeration then calls GetFrameById once per metadata entry, which goes through the
        /// frame cache. A project with three frames yields three lookups keyed
        /// "&lt;directory&gt;/&lt;FrameId&gt;".
        /// </summary>
        public IEnumerable<FrameTemplate> GetFrames(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.Frames.Select((frame) =>
                {
                    return GetFrameById(project, frame);
                });
        }

        /// <summary>
        /// The key is built from project.Directory and frameMetadata.FrameId, and the templates
        /// file is read only inside getDataDelegate.
        /// </summary>
        public FrameTemplate GetFrameById(Project project, FrameMetadata frameMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("frameMetadata", frameMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                // The filter keeps any object that is not a FrameTemplate or has no String
                // FrameId. It keeps a FrameTemplate only when its FrameId equals the metadata's
                // FrameId, ignoring case. With metadata "Main", a template "MAIN" passes and
                // "Detail" is dropped.
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String frameId;
                    if (o is FrameTemplate && o.TryGetPropertyWithType<String>("FrameId", out frameId))
                        return String.Compare(frameMetadata.FrameId, frameId, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                // The templates file is deserialized with that filter, its "Templates" collection
                // is read as FrameTemplate items, and the first item is returned. If no frame
                // passed the filter, FirstOrDefault yields null.
                return _serializer.Deserialize(_dataBundleManager.GetTemplatesFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<FrameTemplate>("Templates").FirstOrDefault();
            };

            // The cache key ends in the raw FrameId, which is case-sensitive while the file filter
            // is not, so "Main" and "main" can hold two cache entries for the same frame.
            return _frameCacheManager.Get(project.Directory + "/" + frameMetadata.FrameId, getDataDelegate);
        }

        public IEnumerable<ScreenTemplate> GetScreens(Project project)
        {
            ArgumentValidation.Validate("project", project);

            // Deferred like GetFrames; enumerating the result calls GetScreen once per screen
            // metadata entry.
            return project.Screens.Select((screen) =>
                {
                    return GetScreen(project, screen);
                });
        }

        /// <summary>
        /// Follows the same pattern as GetFrameById, but reads the dynamic pictures file and its
        /// "Pictures" collection and matches on ScreenId.
        /// </summary>
        public ScreenTemplate GetScreen(Project project, ScreenMetadata screenMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("screenMetadata", screenMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    // Only ScreenTemplate objects with a readable String ScreenId are compared;
                    // all other objects pass through the filter.
                    String screenId;
                    if (o is ScreenTemplate && o.TryGetPropertyWithType<String>("ScreenId", out screenId))
                        return String.Compare(screenMetadata.ScreenId, screenId, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetDynPicturesFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<ScreenTemplate>("Pictures").FirstOrDefault();
            };

            // The cache key ends in the raw ScreenId, so two IDs differing only in case give
            // separate entries.
            return _screenCacheManager.Get(project.Directory + "/" + screenMetadata.ScreenId, getDataDelegate);
        }

        /// <summary>
        /// Deferred; each function metadata entry is resolved through GetFunction when the result
        /// is enumerated.
        /// </summary>
        public IEnumerable<FunctionTemplate> GetFunctions(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.Functions.Select((function) =>
                {
                    return GetFunction(project, function);
                });
        }

        /// <summary>
        /// Matches FunctionTemplate objects by their "Name" property against functionMetadata.Name,
        /// ignoring case, within the "Functions" collection of the runtime functions file.
        /// </summary>
        public FunctionTemplate GetFunction(Project project, FunctionMetadata functionMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("functionMetadata", functionMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String functionName;
                    if (o is FunctionTemplate && o.TryGetPropertyWithType<String>("Name", out functionName))
                        return String.Compare(functionMetadata.Name, functionName, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetRtFunctionsFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<FunctionTemplate>("Functions").FirstOrDefault();
            };

            // The cache key ends in the function name as given in the metadata.
            return _functionCacheManager.Get(project.Directory + "/" + functionMetadata.Name, getDataDelegate);
        }

        /// <summary>
        /// Deferred; enumerating the result calls GetScript for each entry of project.Scripts.
        /// </summary>
        public IEnumerable<ScriptTemplate> GetScripts(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.Scripts.Select((script) =>
            {
                return GetScript(project, script);
            });
        }

        /// <summary>
        /// Reads the "Scripts" collection of the scripts file and matches ScriptTemplate objects by
        /// "Name", ignoring case. The cache key keeps scriptMetadata.Name as given, so "Init" and
        /// "init" are cached apart even though both match the same script.
        /// </summary>
        public ScriptTemplate GetScript(Project project, ScriptMetadata scriptMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("scriptMetadata", scriptMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String scriptName;
                    if (o is ScriptTemplate && o.TryGetPropertyWithType<String>("Name", out scriptName))
                        return String.Compare(scriptMetadata.Name, scriptName, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetScriptsFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<ScriptTemplate>("Scripts").FirstOrDefault();
            };

            return _scriptCacheManager.Get(project.Directory + "/" + scriptMetadata.Name, getDataDelegate);
        }

        public IEnumerable<VariableTemplate> GetVariables(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.Variables.Select((variable) =>
                {
                    return GetVariable(project, variable);
                });
        }

        /// <summary>
        /// Matches VariableTemplate objects by "Name", ignoring case, in the "Variables"
        /// collection. As with scripts, the cache key keeps the case of the metadata name.
        /// </summary>
        public VariableTemplate GetVariable(Project project, VariableMetadata variableMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("variableMetadata", variableMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String variableName;
                    if (o is VariableTemplate && o.TryGetPropertyWithType<String>("Name", out variableName))
                        return String.Compare(variableMetadata.Name, variableName, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetVariablesFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<VariableTemplate>("Variables").FirstOrDefault();
            };

            return _variableCacheManager.Get(project.Directory + "/" + variableMetadata.Name, getDataDelegate);
        }

        public IEnumerable<VariableTypeTemplate> GetVariableTypes(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.VariableTypes.Select((type) =>
                {
                    return GetVariableType(project, type);
                });
        }

        /// <summary>
        /// Unlike the name lookups, this one matches a numeric ID. The filter reads "TypeID" as
        /// Int32 and compares it exactly with variableTypeMetadata.TypeId.
        /// </summary>
        public VariableTypeTemplate GetVariableType(Project project, VariableTypeMetadata variableTypeMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("variableTypeMetadata", variableTypeMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    Int32 typeId;
                    if (o is VariableTypeTemplate && o.TryGetPropertyWithType<Int32>("TypeID", out typeId))
                        return variableTypeMetadata.TypeId == typeId;
                    else
                        return true;
                };
                // The collection read from the variable types file is named "Type", in the
                // singular, unlike the collections of the other kinds.
                return _serializer.Deserialize(_dataBundleManager.GetVariableTypesFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<VariableTypeTemplate>("Type").FirstOrDefault();
            };

            // The numeric ID becomes the end of the cache key through ToString, so TypeId 5 is
            // cached under "<directory>/5".
            return _variableTypeCacheManager.Get(project.Directory + "/" + variableTypeMetadata.TypeId.ToString(), getDataDelegate);
        }

        public IEnumerable<ColorPaletteTemplate> GetColorPalettes(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.ColorPalettes.Select((colorPalette) =>
                {
                    return GetColorPalette(project, colorPalette);
                });
        }

        /// <summary>
        /// The filter reads the template's "PaletteName" property, while the metadata supplies
        /// Name, which is also used for the cache key. A palette named "Alarm" matches metadata
        /// "alarm" and is cached under "&lt;directory&gt;/alarm".
        /// </summary>
        public ColorPaletteTemplate GetColorPalette(Project project, ColorPaletteMetadata colorPaletteMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("colorPaletteMetadata", colorPaletteMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String paletteName;
                    if (o is ColorPaletteTemplate && o.TryGetPropertyWithType<String>("PaletteName", out paletteName))
                        return String.Compare(colorPaletteMetadata.Name, paletteName, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetColorPaletteFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<ColorPaletteTemplate>("Palettes").FirstOrDefault();
            };

            return _colorPaletteCacheManager.Get(project.Directory + "/" + colorPaletteMetadata.Name, getDataDelegate);
        }

        public IEnumerable<FontListTemplate> GetFontLists(Project project)
        {
            ArgumentValidation.Validate("project", project);

            return project.FontLists.Select((fontList) =>
                {
                    return GetFontList(project, fontList);
                });
        }

        /// <summary>
        /// Matches FontListTemplate objects by "Name", ignoring case, in the "FontLists" collection
        /// of the font list file.
        /// </summary>
        public FontListTemplate GetFontList(Project project, FontListMetadata fontListMetadata)
        {
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.Validate("fontListMetadata", fontListMetadata);

            GetDataDelegate getDataDelegate = (objects) =>
            {
                Func<IPropertyObject, bool> filterFunc = (o) =>
                {
                    String fontListName;
                    if (o is FontListTemplate && o.TryGetPropertyWithType<String>("Name", out fontListName))
                        return String.Compare(fontListMetadata.Name, fontListName, StringComparison.OrdinalIgnoreCase) == 0;
                    else
                        return true;
                };
                return _serializer.Deserialize(_dataBundleManager.GetFontListFilePath(project.Directory), filterFunc, null, null, false)
                    .GetItems<FontListTemplate>("FontLists").FirstOrDefault();
            };

            return _fontListCacheManager.Get(project.Directory + "/" + fontListMetadata.Name, getDataDelegate);
        }

        #endregion
    }
}
