/*
 * XML shape of a language file entry, with FileName written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class LanguageFile
    {
        [XmlAttribute]
        public string FileName { get; set; }
    }
}
