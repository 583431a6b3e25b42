/*
 * XML shape of a font list entry, with Name written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class FontListMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
