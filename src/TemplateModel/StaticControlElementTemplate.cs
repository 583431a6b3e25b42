/*
 * Declares the shared typed property set for static control templates and exposes each entry as a
 * C# property. The constructor registers every name and type with the base class through
 * DeclareProperty. Each accessor then reads with GetProperty, passing its type's default as the
 * fallback argument, and writes with SetPropertyValue under the same string. The string name is
 * the only link between a declaration and its accessor, so a new property needs a matching
 * DeclareProperty call and the same spelling in both places. Subclasses such as
 * HtmlControlElementTemplate inherit the whole set unchanged.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a base class for static control template.
    /// <para>Representiert eine Basisklasse für statische Steuerelementvorlagen.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public abstract class StaticControlElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Runs after the ElementTemplate base constructor, so anything the base declares exists
        /// first; this body then adds 34 declarations. The Int32 view bounds are declared here even
        /// though their accessors below have only setters, so the property store still knows their
        /// type.
        /// </summary>
        public StaticControlElementTemplate()
        {
            // The names registered here are the keys the accessors pass, so renaming one string
            // without the other breaks the link between them.
            DeclareProperty<MdiControlIds>("MdiControlId");
            DeclareProperty<String>("Legend");
            DeclareProperty<Boolean>("ShowBorder");
            // Variable bindings are stored as VarBindingTemplate objects, each holding a
            // ProjectVar name; their getters pass null as the fallback.
            DeclareProperty<VarBindingTemplate>("BkClVariable");
            DeclareProperty<ColorRefTemplate>("BackColor");
            DeclareProperty<ColorRefTemplate>("TextColor");
            DeclareProperty<VarBindingTemplate>("TextColorVariable");
            // The X group pairs Double variable bounds (XVarMin, XVarMax) with Int32 view bounds
            // (XViewMin, XViewMax) and the XVar binding. The Y group starting at YVarMin repeats
            // the same shape.
            DeclareProperty<Double>("XVarMin");
            DeclareProperty<Double>("XVarMax");
            DeclareProperty<Int32>("XViewMin");
            DeclareProperty<Int32>("XViewMax");
            DeclareProperty<Double>("YVarMin");
            DeclareProperty<Double>("YVarMax");
            DeclareProperty<Int32>("YViewMin");
            DeclareProperty<Int32>("YViewMax");
            DeclareProperty<VarBindingTemplate>("XVar");
            DeclareProperty<VarBindingTemplate>("YVar");
            // The zoom groups mirror the X and Y groups one to one, each with its own Double
            // variable bounds, Int32 view bounds and an XVarZoom or YVarZoom binding.
            DeclareProperty<Double>("XZoomVarMin");
            DeclareProperty<Double>("XZoomVarMax");
            DeclareProperty<Int32>("XZoomViewMin");
            DeclareProperty<Int32>("XZoomViewMax");
            DeclareProperty<Double>("YZoomVarMin");
            DeclareProperty<Double>("YZoomVarMax");
            DeclareProperty<Int32>("YZoomViewMin");
            DeclareProperty<Int32>("YZoomViewMax");
            DeclareProperty<VarBindingTemplate>("XVarZoom");
            DeclareProperty<VarBindingTemplate>("YVarZoom");
            // Visibility is held as a Boolean switch, a Double From/To pair and the VisVariable
            // binding; nothing in this class checks that VisibilityFrom is below VisibilityTo.
            DeclareProperty<Boolean>("VisibilityFromLimit");
            DeclareProperty<Double>("VisibilityFrom");
            DeclareProperty<Double>("VisibilityTo");
            DeclareProperty<VarBindingTemplate>("VisVariable");
            // Blink settings are a Boolean flag plus the BlinkVar binding.
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<VarBindingTemplate>("BlinkVar");
            // Font is stored as a FontRefTemplate reference, in the same way that BackColor and
            // TextColor are stored as ColorRefTemplate references.
            DeclareProperty<FontRefTemplate>("Font");
        }

        /// <summary>
        /// Read and written under the key "MdiControlId"; the getter's fallback argument is
        /// default(MdiControlIds).
        /// </summary>
        public MdiControlIds MdiControlId
        {
            get
            {
                return GetProperty<MdiControlIds>("MdiControlId", default(MdiControlIds));
            }

            set
            {
                SetPropertyValue<MdiControlIds>("MdiControlId", value);
            }
        }

        /// <summary>
        /// String properties pass null, the default of String, as the getter's fallback.
        /// </summary>
        public String Legend
        {
            get
            {
                return GetProperty<String>("Legend", default(String));
            }

            set
            {
                SetPropertyValue<String>("Legend", value);
            }
        }

        /// <summary>
        /// Boolean getters pass false as the fallback, and ShowBorder, VisibilityFromLimit and
        /// UseBlinkColor all use that same value.
        /// </summary>
        public Boolean ShowBorder
        {
            get
            {
                return GetProperty<Boolean>("ShowBorder", default(Boolean));
            }

            set
            {
                SetPropertyValue<Boolean>("ShowBorder", value);
            }
        }

        /// <summary>
        /// The setter passes the given binding reference to SetPropertyValue without checking it
        /// for null.
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>("BkClVariable", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("BkClVariable", value);
            }
        }

        /// <summary>
        /// BackColor and TextColor hold ColorRefTemplate references with a null fallback.
        /// BkClVariable and TextColorVariable are separate bindings stored under their own keys.
        /// </summary>
        public ColorRefTemplate BackColor
        {
            get
            {
                return GetProperty<ColorRefTemplate>("BackColor", default(ColorRefTemplate));
            }

            set
            {
                SetPropertyValue<ColorRefTemplate>("BackColor", value);
            }
        }

        public ColorRefTemplate TextColor
        {
            get
            {
                return GetProperty<ColorRefTemplate>("TextColor", default(ColorRefTemplate));
            }

            set
            {
                SetPropertyValue<ColorRefTemplate>("TextColor", value);
            }
        }

        public VarBindingTemplate TextColorVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>("TextColorVariable", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("TextColorVariable", value);
            }
        }

        /// <summary>
        /// Double getters pass 0.0 as the fallback, so XVarMin and XVarMax both read back through
        /// the same 0.0 default.
        /// </summary>
        public Double XVarMin
        {
            get
            {
                return GetProperty<Double>("XVarMin", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("XVarMin", value);
            }
        }

        public Double XVarMax
        {
            get
            {
                return GetProperty<Double>("XVarMax", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("XVarMax", value);
            }
        }

        /// <summary>
        /// Only a setter is exposed, so code that reads XViewMin must ask the base property store
        /// for the "XViewMin" key with type Int32. XViewMax, YViewMin, YViewMax and the four zoom
        /// view bounds follow the same pattern.
        /// </summary>
        public Int32 XViewMin
        {
            set
            {
                SetPropertyValue<Int32>("XViewMin", value);
            }
        }

        public Int32 XViewMax
        {
            set
            {
                SetPropertyValue<Int32>("XViewMax", value);
            }
        }

        public Double YVarMin
        {
            get
            {
                return GetProperty<Double>("YVarMin", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("YVarMin", value);
            }
        }

        public Double YVarMax
        {
            get
            {
                return GetProperty<Double>("YVarMax", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("YVarMax", value);
            }
        }

        public Int32 YViewMin
        {
            set
            {
                SetPropertyValue<Int32>("YViewMin", value);
            }
        }

        public Int32 YViewMax
        {
            set
            {
                SetPropertyValue<Int32>("YViewMax", value);
            }
        }

        /// <summary>
        /// Stored under "XVar". The bounds and this binding are independent entries, and no
        /// cross-check links them.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>("XVar", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("XVar", value);
            }
        }

        public VarBindingTemplate YVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>("YVar", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("YVar", value);
            }
        }

        /// <summary>
        /// XZoomVarMin and XZoomVarMax are entries separate from XVarMin and XVarMax, so setting
        /// one pair leaves the other unchanged.
        /// </summary>
        public Double XZoomVarMin
        {
            get
            {
                return GetProperty<Double>("XZoomVarMin", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("XZoomVarMin", value);
            }
        }

        public Double XZoomVarMax
        {
            get
            {
                return GetProperty<Double>("XZoomVarMax", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("XZoomVarMax", value);
            }
        }

        public Int32 XZoomViewMin
        {
            set
            {
                SetPropertyValue<Int32>("XZoomViewMin", value);
            }
        }

        public Int32 XZoomViewMax
        {
            set
            {
                SetPropertyValue<Int32>("XZoomViewMax", value);
            }
        }

        public Double YZoomVarMin
        {
            get
            {
                return GetProperty<Double>("YZoomVarMin", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("YZoomVarMin", value);
            }
        }

        public Double YZoomVarMax
        {
            get
            {
                return GetProperty<Double>("YZoomVarMax", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("YZoomVarMax", value);
            }
        }

        public Int32 YZoomViewMin
        {
            set
            {
                SetPropertyValue<Int32>("YZoomViewMin", value);
            }
        }

        public Int32 YZoomViewMax
        {
            set
            {
                SetPropertyValue<Int32>("YZoomViewMax", value);
            }
        }

        /// <summary>
        /// XVarZoom and YVarZoom use keys distinct from XVar and YVar, so a control can carry
        /// different bindings for its zoom group.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>("XVarZoom", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("XVarZoom", value);
            }
        }

        public VarBindingTemplate YVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>("YVarZoom", default(VarBindingTemplate));
            }
            set
            {
                SetPropertyValue<VarBindingTemplate>("YVarZoom", value);
            }
        }

        /// <summary>
        /// Held independently of VisibilityFrom and VisibilityTo under its own key.
        /// </summary>
        public Boolean VisibilityFromLimit
        {
            get
            {
                return GetProperty<Boolean>("VisibilityFromLimit", default(Boolean));
            }

            set
            {
                SetPropertyValue<Boolean>("VisibilityFromLimit", value);
            }
        }

        public Double VisibilityFrom
        {
            get
            {
                return GetProperty<Double>("VisibilityFrom", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("VisibilityFrom", value);
            }
        }

        public Double VisibilityTo
        {
            get
            {
                return GetProperty<Double>("VisibilityTo", default(Double));
            }

            set
            {
                SetPropertyValue<Double>("VisibilityTo", value);
            }
        }

        /// <summary>
        /// The binding is stored under "VisVariable" with a null fallback in the getter.
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>("VisVariable", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("VisVariable", value);
            }
        }

        public Boolean UseBlinkColor
        {
            get
            {
                return GetProperty<Boolean>("UseBlinkColor", default(Boolean));
            }

            set
            {
                SetPropertyValue<Boolean>("UseBlinkColor", value);
            }
        }

        /// <summary>
        /// Stored under "BlinkVar"; it is a separate key from UseBlinkColor, so the flag and the
        /// binding can be set in either order.
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>("BlinkVar", default(VarBindingTemplate));
            }

            set
            {
                SetPropertyValue<VarBindingTemplate>("BlinkVar", value);
            }
        }

        /// <summary>
        /// The getter passes null as the fallback for the font reference.
        /// </summary>
        public FontRefTemplate Font
        {
            get
            {
                return GetProperty<FontRefTemplate>("Font", default(FontRefTemplate));
            }

            set
            {
                SetPropertyValue<FontRefTemplate>("Font", value);
            }
        }
    }
}
