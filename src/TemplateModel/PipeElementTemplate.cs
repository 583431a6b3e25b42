using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a template to create a polyline element.
    /// <para>Представляет шаблон для создания элемента "Трубопровод".</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class PipeElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public PipeElementTemplate()
        {
            // This class declares a subset of the rectangle template's names, under identical
            // strings. It also adds Coordinates, and it has no corner, fill-pattern, gradient or
            // second-colour entries.
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");
            DeclareProperty<double>("XZoomVarMin");
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingTemplate>("XVarZoom");
            DeclareProperty<VarBindingTemplate>("YVarZoom");
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingTemplate>("TwistVar");
            // The line settings come before their binding, the same as in the rectangle template.
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<ColorRefTemplate>("LineColorEx");
            DeclareProperty<VarBindingTemplate>("LnClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");
            DeclareProperty<VarBindingTemplate>("BkClVariable");
            // Coordinates is the only string property; it holds the polyline joints in a single
            // value.
            DeclareProperty<string>("Coordinates");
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
        /// Gets or sets the minimum limit of the X tag value.
        /// </summary>
        public double XVarMin
        {
            get
            {
                // The fallback is 0.0. When neither limit has been set, the X tag range has zero
                // width.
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
        /// Gets or sets the line width, in pixels.
        /// </summary>
        public int LineWidth
        {
            set
            {
                // Only a setter is exposed for the line width.
                SetPropertyValue("LineWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the line type.
        /// </summary>
        public int LineType
        {
            set
            {
                // LineType is an int code stored as given.
                SetPropertyValue("LineType", value);
            }
        }

        /// <summary>
        /// Gets or sets the line color.
        /// </summary>
        public ColorRefTemplate LineColorEx
        {
            get
            {
                // An unset line colour reads as null.
                return GetProperty<ColorRefTemplate>("LineColorEx", null);
            }
            set
            {
                SetPropertyValue("LineColorEx", value);
            }
        }

        /// <summary>
        /// Gets or sets the second color variable binding.
        /// </summary>
        public VarBindingTemplate LnClVariable
        {
            get
            {
                // This binding is stored under "LnClVariable", the same key the rectangle template
                // uses for its border colour binding.
                return GetProperty<VarBindingTemplate>("LnClVariable", null);
            }
            set
            {
                SetPropertyValue("LnClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets the link color for the shape fill.
        /// </summary>
        /// <remarks>If this template is used to create an element that is inside a group, then this property
        /// is ignored when the group is framed and is not displayed.</remarks>
        public ColorRefTemplate BackColor
        {
            get
            {
                // An unset fill colour reads as null.
                return GetProperty<ColorRefTemplate>("BackColor", null);
            }
            set
            {
                SetPropertyValue("BackColor", value);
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
        /// Gets or sets the polyline joint coordinates.
        /// </summary>
        public string Coordinates
        {
            get
            {
                // An unset coordinate list reads as null rather than an empty string. Callers must
                // handle null before parsing the joints.
                return GetProperty<string>("Coordinates", null);
            }
            set
            {
                // The string is stored as given; this class does not check its format.
                SetPropertyValue("Coordinates", value);
            }
        }
    }
}
