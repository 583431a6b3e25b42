/*
 * XML shape of a color palette entry, with Name written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class ColorPaletteMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
