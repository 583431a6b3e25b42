/*
 * Describes a frame as named properties on the PropertyObject base: an identifier, visibility, a
 * foreground flag, a background color and four edge positions. FrameId, Visible, ShowForeground
 * and BackgroundColor can be read and written, and the positions can only be set.
 */
using Scada.WebEngine.Data.InstanceModel;

namespace Scada.WebEngine.Data.InstanceModel
{
    using System.Diagnostics;

    [DebuggerDisplay("TemplateName = {TemplateName}")]
    public class FrameInstance : Instance
    {
        /// <summary>
        /// Declares the eight names the accessors use as string keys. BackgroundColor is declared
        /// with type ColorInstance, so it holds an object and not a plain value.
        /// </summary>
        public FrameInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<string>("FrameId");
            DeclareProperty<bool>("Visible");
            DeclareProperty<bool>("ShowForeground");
            DeclareProperty<ColorInstance>("BackgroundColor");
            DeclareProperty<int>("PosLeft");
            DeclareProperty<int>("PosRight");
            DeclareProperty<int>("PosTop");
            DeclareProperty<int>("PosBottom");
        }

        public string FrameId
        {
            get { return GetProperty<string>("FrameId", null); }
            set { SetPropertyValue("FrameId", value); }
        }
        public bool Visible
        {
            get { return GetProperty<bool>("Visible", false); }
            set { SetPropertyValue("Visible", value); }
        }
        public bool ShowForeground
        {
            get { return GetProperty<bool>("ShowForeground", false); }
            set { SetPropertyValue("ShowForeground", value); }
        }
        public ColorInstance BackgroundColor
        {
            get { return GetProperty<ColorInstance>("BackgroundColor", null); }
            set { SetPropertyValue("BackgroundColor", value); }
        }

        /// <summary>
        /// PosLeft, PosRight, PosTop and PosBottom have no getter, so values set here cannot be
        /// read back through this class.
        /// </summary>
        public int PosLeft { set { SetPropertyValue("PosLeft", value); } }

        public int PosRight { set { SetPropertyValue("PosRight", value); } }

        public int PosTop { set { SetPropertyValue("PosTop", value); } }

        public int PosBottom { set { SetPropertyValue("PosBottom", value); } }
    }
}
