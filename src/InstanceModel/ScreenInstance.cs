/*
 * Describes a screen as named properties on the PropertyObject base: identifiers, title, type,
 * background, size and the screen's elements. The string properties and the background color have
 * getters and setters. The integer properties Type, BackgroundPictureStyle, Width and Height are
 * write-only, and Elements is read-only.
 */
using Scada.WebEngine.Data.InstanceModel;

namespace Scada.WebEngine.Data.InstanceModel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerDisplay("Title = {Title}")]
    public class ScreenInstance : Instance
    {
        /// <summary>
        /// Declares ten names. Elements is declared as an ElementInstance array, which the Elements
        /// accessor reads through GetPropertyArray rather than GetProperty.
        /// </summary>
        public ScreenInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<string>("FrameId");
            DeclareProperty<string>("Title");
            DeclareProperty<int>("Type");
            DeclareProperty<ColorInstance>("BackgroundColor");
            DeclareProperty<string>("BackgroundPic");
            DeclareProperty<int>("BackgroundPictureStyle");
            DeclareProperty<string>("ScreenId");
            DeclareProperty<int>("Width");
            DeclareProperty<int>("Height");
            DeclareProperty<ElementInstance[]>("Elements");
        }

        public string FrameId
        {
            get { return GetProperty<string>("FrameId", null); }
            set { SetPropertyValue("FrameId", value); }
        }

        public string Title
        {
            get { return GetProperty<string>("Title", null); }
            set { SetPropertyValue("Title", value); }
        }

        /// <summary>
        /// Type has no getter, like every other integer property of this class.
        /// </summary>
        public int Type { set { SetPropertyValue("Type", value); } }

        public ColorInstance BackgroundColor
        {
            get { return GetProperty<ColorInstance>("BackgroundColor", null); }
            set { SetPropertyValue("BackgroundColor", value); }
        }

        public string BackgroundPic
        {
            get { return GetProperty<string>("BackgroundPic", null); }
            set { SetPropertyValue("BackgroundPic", value); }
        }

        public int BackgroundPictureStyle { set { SetPropertyValue("BackgroundPictureStyle", value); } }

        public string ScreenId
        {
            get { return GetProperty<string>("ScreenId", null); }
            set { SetPropertyValue("ScreenId", value); }
        }

        public int Width { set { SetPropertyValue("Width", value); } }

        public int Height { set { SetPropertyValue("Height", value); } }

        /// <summary>
        /// Exposes the declared array as a sequence of elements. This class has no setter for it.
        /// </summary>
        public IEnumerable<ElementInstance> Elements { get { return GetPropertyArray<ElementInstance>("Elements"); } }
    }
}
