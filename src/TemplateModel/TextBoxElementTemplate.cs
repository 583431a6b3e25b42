/*
 * Describes a text box element as a template of typed settings kept in the ElementTemplate base
 * class's keyed store instead of fields. The constructor declares the keys and their types, and
 * each public property maps straight onto one key through GetProperty and SetPropertyValue. Its
 * key set matches the password box template and the list control template without the header keys.
 * Because every access goes by string, the declared name, the getter's name and the setter's name
 * must agree.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class TextBoxElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Registers each key with its type before any accessor below runs.
        /// </summary>
        public TextBoxElementTemplate()
        {
            // The leading keys cover control kind, legend, border, back and text colours, and
            // bindings that go with them.
            DeclareProperty<MdiControlIds>("MdiControlId");
            DeclareProperty<string>("Legend");
            DeclareProperty<bool>("ShowBorder");
            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");
            DeclareProperty<ColorRefTemplate>("TextColor");
            DeclareProperty<VarBindingTemplate>("TextColorVariable");
            // Per axis, a double variable range and an int view range come first, then the same
            // shape again for zoom, each followed by X and Y bindings.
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
            // The visibility and blink groups each pair a flag with a binding. Visibility also has
            // a double From/To pair.
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");
            DeclareProperty<bool>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            DeclareProperty<FontRefTemplate>("Font");
        }

        public MdiControlIds MdiControlId
        {
            // The generic type comes from the MdiControlIds.Label argument, which also serves as
            // the fallback.
            get { return GetProperty("MdiControlId", MdiControlIds.Label); }
            set { SetPropertyValue("MdiControlId", value); }
        }

        public string Legend
        {
            // The <string> is explicit because null carries no type the compiler could infer.
            get { return GetProperty<string>("Legend", null); }
            set { SetPropertyValue("Legend", value); }
        }

        public bool ShowBorder
        {
            get { return GetProperty("ShowBorder", false); }
            set { SetPropertyValue("ShowBorder", value); }
        }

        public VarBindingTemplate BkClVariable
        {
            // The reference-typed getters in this class state their type and pass null, for the
            // same reason as Legend.
            get { return GetProperty<VarBindingTemplate>("BkClVariable", null); }
            set { SetPropertyValue("BkClVariable", value); }
        }

        public ColorRefTemplate BackColor
        {
            get { return GetProperty<ColorRefTemplate>("BackColor", null); }
            set { SetPropertyValue("BackColor", value); }
        }

        public ColorRefTemplate TextColor
        {
            get { return GetProperty<ColorRefTemplate>("TextColor", null); }
            set { SetPropertyValue("TextColor", value); }
        }

        public VarBindingTemplate TextColorVariable
        {
            get { return GetProperty<VarBindingTemplate>("TextColorVariable", null); }
            set { SetPropertyValue("TextColorVariable", value); }
        }

        public double XVarMin
        {
            // The 0.0 literal keeps the inferred type as double, matching this key's declaration.
            get { return GetProperty("XVarMin", 0.0); }
            set { SetPropertyValue("XVarMin", value); }
        }

        public double XVarMax
        {
            get { return GetProperty("XVarMax", 0.0); }
            set { SetPropertyValue("XVarMax", value); }
        }

        /// <summary>
        /// Only a setter. The int goes under "XViewMin", the key declared as int.
        /// </summary>
        public int XViewMin
        {
            set { SetPropertyValue("XViewMin", value); }
        }

        public int XViewMax
        {
            set { SetPropertyValue("XViewMax", value); }
        }


        /// <summary>
        /// The Y range repeats the X layout under its own keys.
        /// </summary>
        public double YVarMin
        {
            get { return GetProperty("YVarMin", 0.0); }
            set { SetPropertyValue("YVarMin", value); }
        }

        public double YVarMax
        {
            get { return GetProperty("YVarMax", 0.0); }
            set { SetPropertyValue("YVarMax", value); }
        }

        /// <summary>
        /// The Y view bounds, like the X view bounds, are set-only ints.
        /// </summary>
        public int YViewMin
        {
            set { SetPropertyValue("YViewMin", value); }
        }

        public int YViewMax
        {
            set { SetPropertyValue("YViewMax", value); }
        }

        /// <summary>
        /// The plain axis bindings, kept apart from XVarZoom and YVarZoom.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get { return GetProperty<VarBindingTemplate>("XVar", null); }
            set { SetPropertyValue("XVar", value); }
        }

        public VarBindingTemplate YVar
        {
            get { return GetProperty<VarBindingTemplate>("YVar", null); }
            set { SetPropertyValue("YVar", value); }
        }

        /// <summary>
        /// The zoom ranges use their own keys, so writing one never changes the plain range.
        /// </summary>
        public double XZoomVarMin
        {
            get { return GetProperty("XZoomVarMin", 0.0); }
            set { SetPropertyValue("XZoomVarMin", value); }
        }

        public double XZoomVarMax
        {
            get { return GetProperty("XZoomVarMax", 0.0); }
            set { SetPropertyValue("XZoomVarMax", value); }
        }

        /// <summary>
        /// Set-only int zoom view bounds.
        /// </summary>
        public int XZoomViewMin
        {
            set { SetPropertyValue("XZoomViewMin", value); }
        }

        public int XZoomViewMax
        {
            set { SetPropertyValue("XZoomViewMax", value); }
        }

        public double YZoomVarMin
        {
            get { return GetProperty("YZoomVarMin", 0.0); }
            set { SetPropertyValue("YZoomVarMin", value); }
        }

        public double YZoomVarMax
        {
            get { return GetProperty("YZoomVarMax", 0.0); }
            set { SetPropertyValue("YZoomVarMax", value); }
        }

        public int YZoomViewMin
        {
            set { SetPropertyValue("YZoomViewMin", value); }
        }

        public int YZoomViewMax
        {
            set { SetPropertyValue("YZoomViewMax", value); }
        }

        /// <summary>
        /// Zoom bindings that can differ from the plain XVar and YVar bindings.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("XVarZoom", null); }
            set { SetPropertyValue("XVarZoom", value); }
        }

        public VarBindingTemplate YVarZoom
        {
            get { return GetProperty<VarBindingTemplate>("YVarZoom", null); }
            set { SetPropertyValue("YVarZoom", value); }
        }

        /// <summary>
        /// The flag and bounds are stored independently, with no ordering check on From and To.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get { return GetProperty("VisibilityFromLimit", false); }
            set { SetPropertyValue("VisibilityFromLimit", value); }
        }

        public double VisibilityFrom
        {
            get { return GetProperty("VisibilityFrom", 0.0); }
            set { SetPropertyValue("VisibilityFrom", value); }
        }

        public double VisibilityTo
        {
            get { return GetProperty("VisibilityTo", 0.0); }
            set { SetPropertyValue("VisibilityTo", value); }
        }

        /// <summary>
        /// The visibility binding, stored under "VisVariable".
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get { return GetProperty<VarBindingTemplate>("VisVariable", null); }
            set { SetPropertyValue("VisVariable", value); }
        }

        /// <summary>
        /// The blink flag and BlinkVar are separate keys and are set independently.
        /// </summary>
        public bool UseBlinkColor
        {
            get { return GetProperty("UseBlinkColor", false); }
            set { SetPropertyValue("UseBlinkColor", value); }
        }

        public VarBindingTemplate BlinkVar
        {
            get { return GetProperty<VarBindingTemplate>("BlinkVar", null); }
            set { SetPropertyValue("BlinkVar", value); }
        }

        /// <summary>
        /// The only font setting. Unlike the list control template, this one declares no header
        /// font.
        /// </summary>
        public FontRefTemplate Font
        {
            get { return GetProperty<FontRefTemplate>("Font", null); }
            set { SetPropertyValue("Font", value); }
        }
    }
}
