/*
 * XML shape of a variable type entry, identified only by its integer TypeId attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class VariableTypeMetadata
    {
        [XmlAttribute]
        public int TypeId { get; set; }
    }
}
