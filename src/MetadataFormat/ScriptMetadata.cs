/*
 * XML shape of a script entry, with Name written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class ScriptMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
