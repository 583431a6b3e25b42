/*
 * Models an arc element template as a set of named, typed properties instead of fields. The
 * constructor registers each key and its type through DeclareProperty. Each public property below
 * forwards to GetProperty or SetPropertyValue with the same string key and type argument, so the
 * values are kept by the NativeElementTemplate base. Getters pass a fallback with the key: null
 * for binding and color objects, 0.0 for doubles, false for flags, and Left or Top for the
 * orientation enums. Every int-typed property here has only a setter.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Пронумерованный элемент "Дуга".
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ArcOfCircleElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Each accessor below refers to its value only by a string key. A new property therefore
        /// needs a DeclareProperty call here with exactly the same spelling and type argument as
        /// its accessor.
        /// </summary>
        public ArcOfCircleElementTemplate()
        {
            // The line group holds a binding object, two ints and a color object. LineWidth and
            // LineType get setters only below.
            DeclareProperty<VarBindingTemplate>("LnClVariable");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<ColorRefTemplate>("LineColorEx");

            // LineCapScale is the only double in this group. The two cap values, FillPattern and
            // Lightning are ints, and each has only a setter below.
            DeclareProperty<double>("LineCapScale");
            DeclareProperty<int>("LineCapStart");
            DeclareProperty<int>("LineCapEnd");
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");

            // The second background set is a binding, a color object and two int gradient values.
            // Only BkCl2Variable and BackColor2 can be read back through this class.
            DeclareProperty<VarBindingTemplate>("BkCl2Variable");
            DeclareProperty<ColorRefTemplate>("BackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");

            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");

            //  Привязки
            DeclareProperty<double>("XVarMin");
            // Each axis pairs double Var bounds with int View bounds. Only the Var bounds get
            // getters, so View values can be stored through setters but not read here.
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");

            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");

            // The axis binding objects are declared after their bounds, and both getters pass null
            // as the fallback.
            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");

            //  Твист
            DeclareProperty<double>("TwistVarMin");
            // The twist group follows the same double-Var, int-View layout as the axis bounds,
            // plus one binding object.
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingTemplate>("TwistVar");

            //  Zoom
            DeclareProperty<double>("XZoomVarMin");
            // The zoom keys repeat the axis layout under distinct XZoom and YZoom names, so they
            // stay apart from XVarMin and the other axis keys. Their bindings are spelled XVarZoom
            // and YVarZoom.
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");

            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");

            DeclareProperty<VarBindingTemplate>("XVarZoom");
            DeclareProperty<VarBindingTemplate>("YVarZoom");

            //  Блинк
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");

            //  Привязка видимости
            DeclareProperty<bool>("VisibilityFromLimit");
            // The visibility group is a bool flag, two double limits and a binding object.
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");

            // Start, end and origin each get a horizontal and a vertical orientation key. The
            // segment template declares none of these six.
            DeclareProperty<HorizontalOrientation>("HorizontalStartPoint");
            DeclareProperty<VerticalOrientation>("VerticalStartPoint");
            DeclareProperty<HorizontalOrientation>("HorizontalEndPoint");
            DeclareProperty<VerticalOrientation>("VerticalEndPoint");
            DeclareProperty<HorizontalOrientation>("HorizontalOriginPoint");
            DeclareProperty<VerticalOrientation>("VerticalOriginPoint");
        }
        /// <summary>
        /// The getter passes null as the fallback for LnClVariable, so a caller reading it before
        /// any assignment may get that null.
        /// </summary>
        public VarBindingTemplate LnClVariable
        {
            get { return GetProperty<VarBindingTemplate>("LnClVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("LnClVariable", value); }
        }
        /// <summary>
        /// A LineWidth value can be stored, but this class offers no way to read it back by name.
        /// </summary>
        public int LineWidth { set { SetPropertyValue<int>("LineWidth", value); } }
        public int LineType { set { SetPropertyValue<int>("LineType", value); } }
        /// <summary>
        /// The getter requests LineColorEx with the same key and type used in the constructor, so a
        /// type change must be made in both places.
        /// </summary>
        public ColorRefTemplate LineColorEx
        {
            get { return GetProperty<ColorRefTemplate>("LineColorEx", null); }
            set { SetPropertyValue<ColorRefTemplate>("LineColorEx", value); }
        }

        /// <summary>
        /// For example, assigning LineCapScale = 1.5 hands 1.5 to SetPropertyValue under the key
        /// LineCapScale. The getter requests that key with 0.0 as the fallback.
        /// </summary>
        public double LineCapScale
        {
            get { return GetProperty<double>("LineCapScale", 0.0); }
            set { SetPropertyValue<double>("LineCapScale", value); }
        }
        /// <summary>
        /// These four ints follow the LineWidth pattern: a setter only, keyed by the property's own
        /// name.
        /// </summary>
        public int LineCapStart { set { SetPropertyValue<int>("LineCapStart", value); } }
        public int LineCapEnd { set { SetPropertyValue<int>("LineCapEnd", value); } }
        public int FillPattern { set { SetPropertyValue<int>("FillPattern", value); } }
        public int Lightning { set { SetPropertyValue<int>("Lightning", value); } }

        public VarBindingTemplate BkCl2Variable
        {
            get { return GetProperty<VarBindingTemplate>("BkCl2Variable", null); }
            set { SetPropertyValue<VarBindingTemplate>("BkCl2Variable", value); }
        }
        public ColorRefTemplate BackColor2
        {
            get { return GetProperty<ColorRefTemplate>("BackColor2", null); }
            set { SetPropertyValue<ColorRefTemplate>("BackColor2", value); }
        }
        /// <summary>
        /// The gradient offset and angle are setter-only ints, stored under keys spelled exactly as
        /// the property names.
        /// </summary>
        public int ColorGradientOffset { set { SetPropertyValue<int>("ColorGradientOffset", value); } }
        public int ColorGradientAngle { set { SetPropertyValue<int>("ColorGradientAngle", value); } }
        
        public VarBindingTemplate BkClVariable
        {
            get { return GetProperty<VarBindingTemplate>("BkClVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("BkClVariable", value); }
        }
        public ColorRefTemplate BackColor
        {
            get { return GetProperty<ColorRefTemplate>("BackColor", null); }
            set { SetPropertyValue<ColorRefTemplate>("BackColor", value); }
        }
        
        /// <summary>
        /// The X Var bounds are readable doubles with a 0.0 fallback. If both come back as that
        /// fallback, XVarMax minus XVarMin is 0.
        /// </summary>
        public double XVarMin
        {
            get { return GetProperty<double>("XVarMin", 0.0); }
            set { SetPropertyValue<double>("XVarMin", value); }
        }
        public double XVarMax
        {
            get { return GetProperty<double>("XVarMax", 0.0); }
            set { SetPropertyValue<double>("XVarMax", value); }
        }
        /// <summary>
        /// The View bounds are write-only ints here, unlike the double Var bounds beside them.
        /// </summary>
        public int XViewMin { set { SetPropertyValue<int>("XViewMin", value); } }
        public int XViewMax { set { SetPropertyValue<int>("XViewMax", value); } }


        /// <summary>
        /// The Y bounds follow the X layout: readable doubles with a 0.0 fallback, then setter-only
        /// int View bounds.
        /// </summary>
        public double YVarMin
        {
            get { return GetProperty<double>("YVarMin", 0.0); }
            set { SetPropertyValue<double>("YVarMin", value); }
        }
        public double YVarMax
        {
            get { return GetProperty<double>("YVarMax", 0.0); }
            set { SetPropertyValue<double>("YVarMax", value); }
        }
        public int YViewMin { set { SetPropertyValue<int>("YViewMin", value); } }
        public int YViewMax { set { SetPropertyValue<int>("YViewMax", value); } }


        /// <summary>
        /// XVar and YVar hold the binding objects for the two axes, each with a null fallback.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get { return GetProperty<VarBindingTemplate>("XVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("XVar", value); }
        }
        public VarBindingTemplate YVar
        {
            get { return GetProperty<VarBindingTemplate>("YVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("YVar", value); }
        }

        public double TwistVarMin
        {
            get { return GetProperty<double>("TwistVarMin", 0.0); }
            set { SetPropertyValue<double>("TwistVarMin", value); }
        }
        public double TwistVarMax
        {
            get { return GetProperty<double>("TwistVarMax", 0.0); }
            set { SetPropertyValue<double>("TwistVarMax", value); }
        }
        /// <summary>
        /// The twist View bounds are setter-only ints, matching the other View bounds.
        /// </summary>
        public int TwistViewMin { set { SetPropertyValue<int>("TwistViewMin", value); } }
        public int TwistViewMax { set { SetPropertyValue<int>("TwistViewMax", value); } }
        public VarBindingTemplate TwistVar
        {
            get { return GetProperty<VarBindingTemplate>("TwistVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("TwistVar", value); }
        }

        /// <summary>
        /// The X zoom bounds mirror the axis X bounds but use their own keys, separate from XVarMin
        /// and XVarMax.
        /// </summary>
        public double XZoomVarMin
        {
            get { return GetProperty<double>("XZoomVarMin", 0.0); }
            set { SetPropertyValue<double>("XZoomVarMin", value); }
        }
        public double XZoomVarMax
        {
            get { return GetProperty<double>("XZoomVarMax", 0.0); }
            set { SetPropertyValue<double>("XZoomVarMax", value); }
        }
        public int XZoomViewMin { set { SetPropertyValue<int>("XZoomViewMin", value); } }
        public int XZoomViewMax { set { SetPropertyValue<int>("XZoomViewMax", value); } }
        public double YZoomVarMin
        {
            get { return GetProperty<double>("YZoomVarMin", 0.0); }
            set { SetPropertyValue<double>("YZoomVarMin", value); }
        }
        public double YZoomVarMax
        {
            get { return GetProperty<double>("YZoomVarMax", 0.0); }
            set { SetPropertyValue<double>("YZoomVarMax", value); }
        }
        public int YZoomViewMin { set { SetPropertyValue<int>("YZoomViewMin", value); } }
        public int YZoomViewMax { set { SetPropertyValue<int>("YZoomViewMax", value); } }
        /// <summary>
        /// The zoom bindings keep the constructor's key spelling, Var before Zoom.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("XVarZoom", null); }
            set { SetPropertyValue<VarBindingTemplate>("XVarZoom", value); }
        }
        public VarBindingTemplate YVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("YVarZoom", null); }
            set { SetPropertyValue<VarBindingTemplate>("YVarZoom", value); }
        }

        /// <summary>
        /// The getter for this flag falls back to false. It is paired with the BlinkVar binding
        /// below.
        /// </summary>
        public bool UseBlinkColor
        {
            get { return GetProperty<bool>("UseBlinkColor", false); }
            set { SetPropertyValue<bool>("UseBlinkColor", value); }
        }
        public VarBindingTemplate BlinkVar
        {
            get { return GetProperty<VarBindingTemplate>("BlinkVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("BlinkVar", value); }
        }

        /// <summary>
        /// VisibilityFromLimit falls back to false. The From and To limits below fall back to 0.0,
        /// and VisVariable falls back to null.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get { return GetProperty<bool>("VisibilityFromLimit", false); }
            set { SetPropertyValue<bool>("VisibilityFromLimit", value); }
        }
        public double VisibilityFrom
        {
            get { return GetProperty<double>("VisibilityFrom", 0.0); }
            set { SetPropertyValue<double>("VisibilityFrom", value); }
        }
        public double VisibilityTo
        {
            get { return GetProperty<double>("VisibilityTo", 0.0); }
            set { SetPropertyValue<double>("VisibilityTo", value); }
        }
        public VarBindingTemplate VisVariable
        {
            get { return GetProperty<VarBindingTemplate>("VisVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("VisVariable", value); }
        }
        /// <summary>
        /// Orientation getters pass Left as the fallback for horizontal keys and Top for vertical
        /// keys, for start, end and origin alike.
        /// </summary>
        public HorizontalOrientation HorizontalStartPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalStartPoint", HorizontalOrientation.Left); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalStartPoint", value); }
        }
        public VerticalOrientation VerticalStartPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalStartPoint", VerticalOrientation.Top); }
            set { SetPropertyValue<VerticalOrientation>("VerticalStartPoint", value); }
        }
        public HorizontalOrientation HorizontalEndPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalEndPoint", HorizontalOrientation.Left); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalEndPoint", value); }
        }
        public VerticalOrientation VerticalEndPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalEndPoint", VerticalOrientation.Top); }
            set { SetPropertyValue<VerticalOrientation>("VerticalEndPoint", value); }
        }
        public HorizontalOrientation HorizontalOriginPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalOriginPoint", HorizontalOrientation.Left); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalOriginPoint", value); }
        }
        /// <summary>
        /// The vertical origin orientation is the last key declared in the constructor, and its
        /// getter passes Top as the fallback.
        /// </summary>
        public VerticalOrientation VerticalOriginPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalOriginPoint", VerticalOrientation.Top); }
            set { SetPropertyValue<VerticalOrientation>("VerticalOriginPoint", value); }
        }
    }
}
