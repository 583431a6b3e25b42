/*
 * XML shape of an image entry. WorkspaceContext.GetImageFile matches FileName without regard to
 * case and returns ContentType as the MIME type.
 */
using System;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class ImageFile
    {
        [XmlAttribute]
        public string FileName { get; set; }

        [XmlAttribute]
        public string ContentType { get; set; }
    }
}
