/*
 * Project view with name, global flag, screen size, module and system paths, and one object per
 * exportable part such as symbols, templates, scripts and variables. It also offers a path-based
 * GetDynProperty that returns an object.
 */
namespace Scada.WebEngine.Data.ScadaAPI
{
    public interface IProject
    {
        string Name { get; }
        bool IsGlobal { get; }
        ISymbols Symbols { get; }
        IRtFunctions RtFunctions { get; }
        ITemplates Templates { get; }
        IDynPictures DynPictures { get; }
        IFontLists FontLists { get; }
        IColorPalettes ColorPalettes { get; }
        IScripts Scripts { get; }
        IVariables Variables { get; }
        ILanguageTable LanguageTable { get; }
        IVariableTypes VariableTypes { get; }
        int ScreenHeight { get; }
        int ScreenWidth { get; }
        string BmpModulePath { get; }
        string LanguageFilePath { get; }
        string SystemPath { get; }

        object GetDynProperty(string path);
    }
}
