/*
 * XML shape of a frame entry, with FrameName and FrameId both written as attributes.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class FrameMetadata
    {
        [XmlAttribute]
        public string FrameName { get; set; }

        [XmlAttribute]
        public string FrameId { get; set; }
    }
}
