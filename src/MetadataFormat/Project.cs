/*
 * XML shape of one project inside the workspace. IsStartProject, Name and Directory are written as
 * attributes, and every other property becomes a child element. Each list with XmlArray attributes
 * is wrapped in a plural element that holds singular items, so Screens is written as a Screens
 * element with one Screen element per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class Project
    {
        [XmlAttribute]
        public bool IsStartProject { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// WorkspaceContext.GetLanguageFileDirectoryPath passes Directory to the data bundle
        /// manager. GetProject compares Name without regard to case.
        /// </summary>
        [XmlAttribute]
        public string Directory { get; set; }

        /// <summary>
        /// StartScreen, ScreenWidth and ScreenHeight are written as plain child elements.
        /// </summary>
        public string StartScreen { get; set; }

        public int ScreenWidth { get; set; }

        public int ScreenHeight { get; set; }

        /// <summary>
        /// This array has no XmlArray attributes, so it takes XmlSerializer's default names: a
        /// LanguageFiles element holding LanguageFile items.
        /// </summary>
        public LanguageFile[] LanguageFiles { get; set; }

        [XmlArray(ElementName = "Screens")]
        [XmlArrayItem(ElementName = "Screen")]
        public List<ScreenMetadata> Screens { get; set; }

        [XmlArray(ElementName = "Frames")]
        [XmlArrayItem(ElementName = "Frame")]
        public List<FrameMetadata> Frames { get; set; }

        [XmlArray(ElementName = "Variables")]
        [XmlArrayItem(ElementName = "Variable")]
        public List<VariableMetadata> Variables { get; set; }

        [XmlArray(ElementName = "VariableTypes")]
        [XmlArrayItem(ElementName = "VariableType")]
        public List<VariableTypeMetadata> VariableTypes { get; set; }

        [XmlArray(ElementName = "Functions")]
        [XmlArrayItem(ElementName = "Function")]
        public List<FunctionMetadata> Functions { get; set; }

        [XmlArray(ElementName = "Scripts")]
        [XmlArrayItem(ElementName = "Script")]
        public List<ScriptMetadata> Scripts { get; set; }

        [XmlArray(ElementName = "FontLists")]
        [XmlArrayItem(ElementName = "FontList")]
        public List<FontListMetadata> FontLists { get; set; }

        [XmlArray(ElementName = "ColorPalettes")]
        [XmlArrayItem(ElementName = "ColorPalette")]
        public List<ColorPaletteMetadata> ColorPalettes { get; set; }
    }
}
