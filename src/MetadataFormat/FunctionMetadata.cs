/*
 * XML shape of a function entry, with Name written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class FunctionMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
