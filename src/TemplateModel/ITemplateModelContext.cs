using Scada.WebEngine.Data.MetadataFormat;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Specifies functionality to work with a template model context
    /// <para>Определяет функциональность для работы с контекстом модели данных</para>
    /// </summary>
    public interface ITemplateModelContext :IWorkspaceContext,IDisposable
    {
        /// <summary>
        /// Gets the frames
        /// <para>Получает набор фреймов</para>
        /// </summary>
        IEnumerable<FrameTemplate> GetFrames(Project project);

        /// <summary>
        /// Gets the frame template
        /// <para>Получает шаблон фрейма</para>
        /// </summary>
        FrameTemplate GetFrameById(Project project, FrameMetadata frameMetadata);

        /// <summary>
        /// Gets the screens
        /// <para>Получает набор экранов</para>
        /// </summary>
        IEnumerable<ScreenTemplate> GetScreens(Project project);

        /// <summary>
        /// Returns the screen template described by the given metadata within the given project, as
        /// GetFrameById does for frames.
        /// </summary>
        ScreenTemplate GetScreen(Project project, ScreenMetadata screenMetadata);

        /// <summary>
        /// Each GetX(project) returns every template of that kind in the project; the single-item
        /// overloads take the matching metadata type.
        /// </summary>
        IEnumerable<FunctionTemplate> GetFunctions(Project project);

        FunctionTemplate GetFunction(Project project, FunctionMetadata functionMetadata);

        IEnumerable<ScriptTemplate> GetScripts(Project project);

        /// <summary>
        /// Looks up one script template by its metadata; the metadata type must match the template
        /// kind.
        /// </summary>
        ScriptTemplate GetScript(Project project, ScriptMetadata scriptMetadata);

        IEnumerable<VariableTemplate> GetVariables(Project project);

        VariableTemplate GetVariable(Project project, VariableMetadata variableMetadata);

        /// <summary>
        /// Variable types are kept apart from variables, so each has its own list and lookup.
        /// </summary>
        IEnumerable<VariableTypeTemplate> GetVariableTypes(Project project);

        VariableTypeTemplate GetVariableType(Project project, VariableTypeMetadata variableTypeMetadata);

        /// <summary>
        /// Color palettes and font lists are loaded as project templates like screens and frames.
        /// </summary>
        IEnumerable<ColorPaletteTemplate> GetColorPalettes(Project project);

        ColorPaletteTemplate GetColorPalette(Project project, ColorPaletteMetadata colorPaletteMetadata);

        IEnumerable<FontListTemplate> GetFontLists(Project project);

        FontListTemplate GetFontList(Project project, FontListMetadata fontListMetadata);
    
    }
}
