/*
 * XML shape of a variable entry, with Name and the integer TypeId as attributes.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class VariableMetadata
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public int TypeId { get; set; }
    }
}
