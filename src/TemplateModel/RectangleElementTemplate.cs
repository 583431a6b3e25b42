using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a template to create a rectangle element.
    /// <para>Представляет шаблон для создания элемента "Прямоугольник".</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class RectangleElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public RectangleElementTemplate()
        {
            // Each name passed to DeclareProperty here is the same string literal that the
            // matching accessor below passes to GetProperty or SetPropertyValue. Renaming a
            // property means changing both places, because nothing ties the string to the C#
            // member name.
            DeclareProperty<bool>("CornerProportional");
            // The eight corner coordinates are declared in pairs, going clockwise from the
            // left-top corner. Each corner has its own X and Y, so the four corners can take
            // independent values.
            DeclareProperty<int> ("CornerLeftTopX");
            DeclareProperty<int> ("CornerLeftTopY");
            DeclareProperty<int> ("CornerRightTopX");
            DeclareProperty<int> ("CornerRightTopY");
            DeclareProperty<int> ("CornerRightBottomX");
            DeclareProperty<int> ("CornerRightBottomY");
            DeclareProperty<int> ("CornerLeftBottomX");
            DeclareProperty<int> ("CornerLeftBottomY");
            // The variable bindings are declared right after the static value each one drives.
            // LnClVariable goes with the line settings, BkCl2Variable with BackColor2, and
            // BkClVariable with BackColor.
            DeclareProperty<VarBindingTemplate> ("LnClVariable");
            DeclareProperty<int> ("LineWidth");
            DeclareProperty<int> ("LineType");
            DeclareProperty<ColorRefTemplate> ("LineColorEx");
            DeclareProperty<int> ("FillPattern");
            DeclareProperty<int> ("Lightning");
            DeclareProperty<VarBindingTemplate> ("BkCl2Variable");
            DeclareProperty<ColorRefTemplate> ("BackColor2");
            DeclareProperty<int> ("ColorGradientOffset");
            DeclareProperty<int> ("ColorGradientAngle");
            DeclareProperty<VarBindingTemplate> ("BkClVariable");
            DeclareProperty<ColorRefTemplate> ("BackColor");
            // The shift, rotation and zoom groups use the same layout: a double Min/Max for the
            // tag value, an int Min/Max for the on-screen result, and then the binding. The tag
            // limits are double, and the view limits are int pixels or degrees.
            DeclareProperty<double> ("XVarMin");
            DeclareProperty<double> ("XVarMax");
            DeclareProperty<int> ("XViewMin");
            DeclareProperty<int> ("XViewMax");
            DeclareProperty<double> ("YVarMin");
            DeclareProperty<double> ("YVarMax");
            DeclareProperty<int> ("YViewMin");
            DeclareProperty<int> ("YViewMax");
            DeclareProperty<VarBindingTemplate> ("XVar");
            DeclareProperty<VarBindingTemplate> ("YVar");
            DeclareProperty<double> ("TwistVarMin");
            DeclareProperty<double> ("TwistVarMax");
            DeclareProperty<int> ("TwistViewMin");
            DeclareProperty<int> ("TwistViewMax");
            DeclareProperty<VarBindingTemplate> ("TwistVar");
            DeclareProperty<double> ("XZoomVarMin");
            DeclareProperty<double> ("XZoomVarMax");
            DeclareProperty<int> ("XZoomViewMin");
            DeclareProperty<int> ("XZoomViewMax");
            DeclareProperty<double> ("YZoomVarMin");
            DeclareProperty<double> ("YZoomVarMax");
            DeclareProperty<int> ("YZoomViewMin");
            DeclareProperty<int> ("YZoomViewMax");
            DeclareProperty<VarBindingTemplate> ("XVarZoom");
            DeclareProperty<VarBindingTemplate> ("YVarZoom");
            // The blink flag and its binding are declared next to each other, as are the
            // visibility flag, its From/To range and its binding.
            DeclareProperty<bool> ("UseBlinkColor");
            DeclareProperty<VarBindingTemplate> ("BlinkVar");
            DeclareProperty<bool> ("VisibilityFromLimit");
            DeclareProperty<double> ("VisibilityFrom");
            DeclareProperty<double> ("VisibilityTo");
            DeclareProperty<VarBindingTemplate> ("VisVariable");
        }


        /// <summary>
        /// Gets or sets a value indicating whether the rectangle has a correct corner angles.
        /// </summary>
        public bool CornerProportional
        {
            get
            {
                // The second argument is the fallback passed to GetProperty, so an unset flag
                // reads as false.
                return GetProperty("CornerProportional", false);
            }
            set
            {
                // Stored by name through the base class; the string must stay equal to the
                // declared name.
                SetPropertyValue("CornerProportional", value);
            }
        }

        /// <summary>
        /// Gets or sets the left-top corner X coordinate, in pixels.
        /// </summary>
        public int CornerLeftTopX
        {
            // Only a setter is exposed for this corner value, so the typed accessors give no read
            // path in this class.
            set
            {
                // The key must match the DeclareProperty call for CornerLeftTopX in the
                // constructor.
                SetPropertyValue("CornerLeftTopX", value);
            }
        }

        /// <summary>
        /// Gets or sets the left-top corner Y coordinate, in pixels.
        /// </summary>
        public int CornerLeftTopY
        {
            set
            {
                // The key must match the DeclareProperty call for CornerLeftTopY.
                SetPropertyValue("CornerLeftTopY", value);
            }
        }

        /// <summary>
        /// Gets or sets the right-top corner X coordinate, in pixels.
        /// </summary>
        public int CornerRightTopX
        {
            set
            {
                // The key must match the DeclareProperty call for CornerRightTopX.
                SetPropertyValue("CornerRightTopX", value);
            }
        }

        /// <summary>
        /// Gets or sets the right-top corner Y coordinate, in pixels.
        /// </summary>
        public int CornerRightTopY
        {
            set
            {
                // The key must match the DeclareProperty call for CornerRightTopY.
                SetPropertyValue("CornerRightTopY", value);
            }
        }

        /// <summary>
        /// Gets or sets the right-bottom corner X coordinate, in pixels.
        /// </summary>
        public int CornerRightBottomX
        {
            set
            {
                // The key must match the DeclareProperty call for CornerRightBottomX.
                SetPropertyValue("CornerRightBottomX", value);
            }
        }

        /// <summary>
        /// Gets or sets the right-bottom corner Y coordinate, in pixels.
        /// </summary>
        public int CornerRightBottomY
        {
            set
            {
                // The key must match the DeclareProperty call for CornerRightBottomY.
                SetPropertyValue("CornerRightBottomY", value);
            }
        }

        /// <summary>
        /// Gets or sets the left-bottom corner X coordinate, in pixels.
        /// </summary>
        public int CornerLeftBottomX
        {
            set
            {
                // The key must match the DeclareProperty call for CornerLeftBottomX.
                SetPropertyValue("CornerLeftBottomX", value);
            }
        }

        /// <summary>
        /// Gets or sets the left-bottom corner Y coordinate, in pixels.
        /// </summary>
        public int CornerLeftBottomY
        {
            set
            {
                // The key must match the DeclareProperty call for CornerLeftBottomY.
                SetPropertyValue("CornerLeftBottomY", value);
            }
        }

        /// <summary>
        /// Gets or sets the border color variable binding.
        /// </summary>
        public VarBindingTemplate LnClVariable
        {
            get
            {
                // An unset binding reads as null, so callers must treat null as "no variable
                // bound".
                return GetProperty<VarBindingTemplate>("LnClVariable", null);
            }
            set
            {
                SetPropertyValue("LnClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets the border line width, in pixels.
        /// </summary>
        public int LineWidth
        {
            // Only a setter is exposed, like the other int settings of this class.
            set
            {
                SetPropertyValue("LineWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the border line type.
        /// </summary>
        public int LineType
        {
            set
            {
                // LineType is an int code; this class applies no range check to it.
                SetPropertyValue("LineType", value);
            }
        }

        /// <summary>
        /// Gets or sets the border line color.
        /// </summary>
        public ColorRefTemplate LineColorEx 
        {
            get
            {
                // An unset colour reads as null rather than a default colour object.
                return GetProperty<ColorRefTemplate>("LineColorEx", null);
            }
            set
            {
                SetPropertyValue("LineColorEx", value);
            }
        }

        /// <summary>
        /// Gets or sets the fill style type.
        /// </summary>
        public int FillPattern
        {
            set
            {
                // FillPattern is an int code stored as given; this class does not validate it.
                SetPropertyValue("FillPattern", value);
            }
        }

        /// <summary>
        /// Gets or sets the texture number applied to the shape.
        /// </summary>
        public int Lightning
        {
            set
            {
                // The value is stored under the name "Lightning", which is the key declared in the
                // constructor.
                SetPropertyValue("Lightning", value);
            }
        }

        /// <summary>
        /// Gets or sets the second color variable binding.
        /// </summary>
        public VarBindingTemplate BkCl2Variable
        {
            get
            {
                // An unset binding reads as null.
                return GetProperty<VarBindingTemplate>("BkCl2Variable", null);
            }
            set
            {
                SetPropertyValue("BkCl2Variable", value);
            }
        }

        /// <summary>
        /// Gets or sets the link color for the shape border and fill.
        /// </summary>
        /// <remarks>If this template is used to create an element that is inside a group, then this property
        /// is ignored when the group is framed and is not displayed.</remarks>
        public ColorRefTemplate BackColor2
        {
            get
            {
                // An unset colour reads as null. This is kept apart from BackColor because the two
                // are stored under different keys.
                return GetProperty<ColorRefTemplate>("BackColor2", null);
            }
            set
            {
                SetPropertyValue("BackColor2", value);
            }
        }

        /// <summary>
        /// Gets or sets the color shade offset, in percent.
        /// </summary>
        public int ColorGradientOffset
        {
            set
            {
                // The offset is stored as a plain int; nothing here limits it to a percentage
                // range.
                SetPropertyValue("ColorGradientOffset", value);
            }
        }

        /// <summary>
        /// Gets or sets the color shade angle, in degrees.
        /// </summary>
        public int ColorGradientAngle
        {
            set
            {
                // The angle is stored as a plain int; nothing here normalises it to a single turn.
                SetPropertyValue("ColorGradientAngle", value);
            }
        }

        /// <summary>
        /// Gets or sets the first color variable binding.
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get
            {
                // An unset binding reads as null.
                return GetProperty<VarBindingTemplate>("BkClVariable", null);
            }
            set
            {
                SetPropertyValue("BkClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets the link color for the shape border and fill.
        /// </summary>
        /// <remarks>If this template is used to create an element that is inside a group, then this property
        /// is ignored when the group is framed and is not displayed.</remarks>
        public ColorRefTemplate BackColor
        {
            get
            {
                // An unset colour reads as null.
                return GetProperty<ColorRefTemplate>("BackColor", null);
            }
            set
            {
                SetPropertyValue("BackColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum limit of the X tag value.
        /// </summary>
        public double XVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, XVarMin and XVarMax are
                // equal, so the tag range has zero width.
                return GetProperty("XVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("XVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum limit of the X tag value.
        /// </summary>
        public double XVarMax
        {
            get
            {
                // The fallback is 0.0, the same as XVarMin.
                return GetProperty("XVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("XVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum X shift value on the mimic diagram, in pixels.
        /// </summary>
        public int XViewMin
        {
            set
            {
                // Only a setter is exposed for the pixel limits of the shift.
                SetPropertyValue("XViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum X shift value on the mimic diagram, in pixels.
        /// </summary>
        public int XViewMax
        {
            set
            {
                // The key must match the DeclareProperty call for XViewMax.
                SetPropertyValue("XViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum limit of the Y tag value.
        /// </summary>
        public double YVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, YVarMin and YVarMax are
                // equal.
                return GetProperty("YVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("YVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum limit of the Y tag value.
        /// </summary>
        public double YVarMax
        {
            get
            {
                // The fallback is 0.0, the same as YVarMin.
                return GetProperty("YVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("YVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum Y shift value on the mimic diagram, in pixels.
        /// </summary>
        public int YViewMin
        {
            set
            {
                // Only a setter is exposed for the vertical pixel limits.
                SetPropertyValue("YViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum Y shift value on the mimic diagram, in pixels.
        /// </summary>
        public int YViewMax
        {
            set
            {
                // The key must match the DeclareProperty call for YViewMax.
                SetPropertyValue("YViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for X shift forming.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get
            {
                // A null result means no variable drives the X shift.
                return GetProperty<VarBindingTemplate>("XVar", null);
            }
            set
            {
                SetPropertyValue("XVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for Y shift forming.
        /// </summary>
        public VarBindingTemplate YVar
        {
            get
            {
                // A null result means no variable drives the Y shift.
                return GetProperty<VarBindingTemplate>("YVar", null);
            }
            set
            {
                SetPropertyValue("YVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum limit of the tag value for rotation.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, the rotation tag range has
                // zero width.
                return GetProperty("TwistVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("TwistVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum limit of the tag value for rotation.
        /// </summary>
        public double TwistVarMax
        {
            get
            {
                // The fallback is 0.0, the same as TwistVarMin.
                return GetProperty("TwistVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("TwistVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum rotation angle on the mimic diagram, in degrees.
        /// </summary>
        public int TwistViewMin
        {
            set
            {
                // The angle limits are int degrees and only have setters.
                SetPropertyValue("TwistViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum rotation angle on the mimic diagram, in degrees.
        /// </summary>
        public int TwistViewMax
        {
            set
            {
                // The key must match the DeclareProperty call for TwistViewMax.
                SetPropertyValue("TwistViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for rotation forming.
        /// </summary>
        public VarBindingTemplate TwistVar
        {
            get
            {
                // A null result means no variable drives rotation.
                return GetProperty<VarBindingTemplate>("TwistVar", null);
            }
            set
            {
                SetPropertyValue("TwistVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum limit of the tag value for horisontal size changing.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, the horizontal zoom tag
                // range has zero width.
                return GetProperty("XZoomVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("XZoomVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum limit of the tag value for horisontal size changing.
        /// </summary>
        public double XZoomVarMax
        {
            get
            {
                // The fallback is 0.0, the same as XZoomVarMin.
                return GetProperty("XZoomVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("XZoomVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum shape width on the mimic diagram, in pixels.
        /// </summary>
        public int XZoomViewMin
        {
            set
            {
                // The width limits are int pixels and only have setters.
                SetPropertyValue("XZoomViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum shape width on the mimic diagram, in pixels.
        /// </summary>
        public int XZoomViewMax
        {
            set
            {
                // The key must match the DeclareProperty call for XZoomViewMax.
                SetPropertyValue("XZoomViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum limit of the tag value for vertical size changing.
        /// </summary>
        public double YZoomVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, the vertical zoom tag
                // range has zero width.
                return GetProperty("YZoomVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("YZoomVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum limit of the tag value for vertical size changing.
        /// </summary>
        public double YZoomVarMax
        {
            get
            {
                // The fallback is 0.0, the same as YZoomVarMin.
                return GetProperty("YZoomVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("YZoomVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum shape height on the mimic diagram, in pixels.
        /// </summary>
        public int YZoomViewMin
        {
            set
            {
                // The height limits are int pixels and only have setters.
                SetPropertyValue("YZoomViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum shape height on the mimic diagram, in pixels.
        /// </summary>
        public int YZoomViewMax
        {
            set
            {
                // The key must match the DeclareProperty call for YZoomViewMax.
                SetPropertyValue("YZoomViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for horisontal size changing.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get
            {
                // A null result means no variable drives the width.
                return GetProperty<VarBindingTemplate>("XVarZoom", null);
            }
            set
            {
                SetPropertyValue("XVarZoom", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for vertical size changing.
        /// </summary>
        public VarBindingTemplate YVarZoom
        {
            get
            {
                // A null result means no variable drives the height.
                return GetProperty<VarBindingTemplate>("YVarZoom", null);
            }
            set
            {
                SetPropertyValue("YVarZoom", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the shape must blink for some time by the binded variable change.
        /// </summary>
        public bool UseBlinkColor
        {
            get
            {
                // Blinking is off by default, because the fallback is false.
                return GetProperty("UseBlinkColor", false);
            }
            set
            {
                SetPropertyValue("UseBlinkColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable for blink setting.
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get
            {
                // An unset blink binding reads as null.
                return GetProperty<VarBindingTemplate>("BlinkVar", null);
            }
            set
            {
                SetPropertyValue("BlinkVar", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the visible range is set.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                // The visible range is off by default, because the fallback is false.
                return GetProperty("VisibilityFromLimit", false);
            }
            set
            {
                SetPropertyValue("VisibilityFromLimit", value);
            }
        }

        /// <summary>
        /// Gets or sets a minimum binded variable value when the shape is visible.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                // The fallback is 0.0. When neither bound has been set, VisibilityFrom equals
                // VisibilityTo.
                return GetProperty("VisibilityFrom", 0.0);
            }
            set
            {
                SetPropertyValue("VisibilityFrom", value);
            }
        }

        /// <summary>
        /// Gets or sets a maximum binded variable value when the shape is visible.
        /// </summary>
        public double VisibilityTo
        {
            get
            {
                // The fallback is 0.0, the same as VisibilityFrom.
                return GetProperty("VisibilityTo", 0.0);
            }
            set
            {
                SetPropertyValue("VisibilityTo", value);
            }
        }

        /// <summary>
        /// Gets or sets a variable for defining the shape visibility.
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get
            {
                // An unset visibility binding reads as null.
                return GetProperty<VarBindingTemplate>("VisVariable", null);
            }
            set
            {
                SetPropertyValue("VisVariable", value);
            }
        }
    }
}
