/*
 * XML shape of a screen entry. Name, ScreenId and TypeId are attributes, and XmlSerializer writes
 * the ScreenTypes enum value by its member name.
 */
using System;
using Scada.WebEngine.Data.TemplateModel;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class ScreenMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string ScreenId { get; set; }

        [XmlAttribute]
        public ScreenTypes TypeId { get; set; }
    }
}
