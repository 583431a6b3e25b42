/*
 * Root of the workspace XML. Version is an attribute, and WorkspaceContext accepts only 4. The
 * project list and the image files are written as child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data.MetadataFormat
{
    [Serializable]
    public class Workspace
    {
        [XmlAttribute]
        public int Version { get; set; }

        public List<Project> Projects { get; set; }

        public ImageFile[] ImageFiles { get; set; }
    }
}
