/*
 * Models a segment element template through named, typed properties held by the
 * NativeElementTemplate base. The constructor declares each key with its type. Each public
 * property below forwards to GetProperty or SetPropertyValue with that key, passing null, 0.0 or
 * false as the getter fallback. It shares every key of the arc template except the six orientation
 * keys, and adds a flag, two offsets and two angles. As in the arc template, every int-typed
 * property has only a setter.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Пронумерованный элемент "Сегмент".
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class SegOfCircleElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Accessors reach their values only by string key. Any key an accessor uses must be
        /// declared here with identical spelling and type argument.
        /// </summary>
        public SegOfCircleElementTemplate()
        {
            // The line binding, width, type and color come first; width and type get setters only.
            DeclareProperty<VarBindingTemplate>("LnClVariable");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<ColorRefTemplate>("LineColorEx");

            // LineCapScale is the double in this group, and the other four ints are write-only
            // below.
            DeclareProperty<double>("LineCapScale");
            DeclareProperty<int>("LineCapStart");
            DeclareProperty<int>("LineCapEnd");
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");

            // The second background set is a binding, a color object and two int gradient values.
            DeclareProperty<VarBindingTemplate>("BkCl2Variable");
            DeclareProperty<ColorRefTemplate>("BackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");

            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");

            //  Привязки
            DeclareProperty<double>("XVarMin");
            // The Var bounds are doubles and the View bounds are ints, the same layout as in the
            // arc template.
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");

            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");

            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");

            //  Твист
            DeclareProperty<double>("TwistVarMin");
            // The twist group is two double bounds, two int bounds and one binding object.
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingTemplate>("TwistVar");

            //  Zoom
            DeclareProperty<double>("XZoomVarMin");
            // The zoom bounds use separate XZoom and YZoom keys, and their bindings are XVarZoom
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
            // The visibility limits are doubles, with VisibilityFromLimit as the bool beside them.
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");

            //  Свойства сегмента
            DeclareProperty<bool>("OffsetAdjustable");
            // Only the segment declares these keys: one bool and four doubles.
            DeclareProperty<double>("StartOffset");
            DeclareProperty<double>("EndOffset");
            DeclareProperty<double>("SegStartAngle");
            DeclareProperty<double>("SegEndAngle");

        }
        public VarBindingTemplate LnClVariable
        {
            get { return GetProperty<VarBindingTemplate>("LnClVariable", null); }
            set { SetPropertyValue<VarBindingTemplate>("LnClVariable", value); }
        }
        /// <summary>
        /// LineWidth and LineType can be stored, but this class has no getter for them.
        /// </summary>
        public int LineWidth { set { SetPropertyValue<int>("LineWidth", value); } }
        public int LineType { set { SetPropertyValue<int>("LineType", value); } }
        public ColorRefTemplate LineColorEx
        {
            get { return GetProperty<ColorRefTemplate>("LineColorEx", null); }
            set { SetPropertyValue<ColorRefTemplate>("LineColorEx", value); }
        }

        /// <summary>
        /// LineCapScale is a readable double with a 0.0 fallback. For example, assigning 2.0 passes
        /// 2.0 to SetPropertyValue under the key LineCapScale.
        /// </summary>
        public double LineCapScale
        {
            get { return GetProperty<double>("LineCapScale", 0.0); }
            set { SetPropertyValue<double>("LineCapScale", value); }
        }
        /// <summary>
        /// These are four more setter-only ints, each keyed by its property name.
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
        /// <summary>
        /// The second background color getter passes null as the fallback.
        /// </summary>
        public ColorRefTemplate BackColor2
        {
            get { return GetProperty<ColorRefTemplate>("BackColor2", null); }
            set { SetPropertyValue<ColorRefTemplate>("BackColor2", value); }
        }
        /// <summary>
        /// The gradient offset and angle are setter-only ints.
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
        /// The X bounds are readable with a 0.0 fallback. When both come back as that fallback,
        /// XVarMax minus XVarMin is 0.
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
        /// The X View bounds are write-only ints.
        /// </summary>
        public int XViewMin { set { SetPropertyValue<int>("XViewMin", value); } }
        public int XViewMax { set { SetPropertyValue<int>("XViewMax", value); } }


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
        /// The axis bindings use null as the getter fallback.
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

        /// <summary>
        /// The twist Var bounds are readable doubles with a 0.0 fallback.
        /// </summary>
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
        public int TwistViewMin { set { SetPropertyValue<int>("TwistViewMin", value); } }
        public int TwistViewMax { set { SetPropertyValue<int>("TwistViewMax", value); } }
        public VarBindingTemplate TwistVar
        {
            get { return GetProperty<VarBindingTemplate>("TwistVar", null); }
            set { SetPropertyValue<VarBindingTemplate>("TwistVar", value); }
        }

        /// <summary>
        /// The zoom bounds are kept under their own keys, apart from XVarMin and XVarMax.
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
        /// The getter for this flag falls back to false, and it is paired with BlinkVar.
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
        /// For visibility, the flag falls back to false, both limits to 0.0 and the binding to
        /// null.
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
        /// The segment flag's getter passes false as the fallback.
        /// </summary>
        public bool OffsetAdjustable
        {
            get { return GetProperty<bool>("OffsetAdjustable", false); }
            set { SetPropertyValue<bool>("OffsetAdjustable", value); }
        }

        /// <summary>
        /// The start and end offsets are doubles with a 0.0 fallback. If both come back as that
        /// fallback, EndOffset minus StartOffset is 0.
        /// </summary>
        public double StartOffset
        {
            get { return GetProperty<double>("StartOffset", 0.0); }
            set { SetPropertyValue<double>("StartOffset", value); }
        }

        public double EndOffset
        {
            get { return GetProperty<double>("EndOffset", 0.0); }
            set { SetPropertyValue<double>("EndOffset", value); }
        }

        /// <summary>
        /// The start and end angles are separate double keys, each requested with 0.0 as the
        /// fallback. No conversion or range check happens here, so any double, negatives included,
        /// is passed straight to SetPropertyValue.
        /// </summary>
        public double SegStartAngle
        {
            get { return GetProperty<double>("SegStartAngle", 0.0); }
            set { SetPropertyValue<double>("SegStartAngle", value); }
        }

        /// <summary>
        /// SegEndAngle is the last key declared in the constructor, and both its getter and setter
        /// use it as a double.
        /// </summary>
        public double SegEndAngle
        {
            get { return GetProperty<double>("SegEndAngle", 0.0); }
            set { SetPropertyValue<double>("SegEndAngle", value); }
        }

	}
}
