/*
 * Two element models, a button and an embedded screen, keep every setting in a name-keyed property
 * store reached through members of NativeElementTemplate rather than in their own fields. Each
 * constructor first declares every property name with its value type. The public properties then
 * read with GetProperty, passing a fallback value, and write with SetPropertyValue under the same
 * name. Both steps take the name from nameof, so a key always equals the C# property name, and
 * renaming a property renames its key in the declaration and the accessors together. The embedded
 * screen declares the same X, Y, zoom, twist, visibility and blink properties as the button, and
 * adds a read-only array of child element models.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a model of the button element.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ButtonElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Declares 63 properties by name and type, covering text, colour, visibility, axis, zoom,
        /// twist, corner, blink, screen function, password, label, style, file and border settings.
        /// The declarations run inside the constructor after the base constructor returns, so they
        /// are in place before any accessor below can be called on the new object. Each declared
        /// type matches the type its accessor reads and writes; a new property needs both a
        /// declaration here and an accessor that passes the same nameof key.
        /// </summary>
        public ButtonElementTemplate()
            : base()
        {
            // Font is stored as a FontRefTemplate reference, so the property holds a reference
            // object rather than a value type.
            DeclareProperty<FontRefTemplate>(nameof(Font));
            // The two alignment values are plain int; their accessors below have setters only, so
            // nothing in this class reads them back.
            DeclareProperty<int>(nameof(HorizontalAlign));
            DeclareProperty<int>(nameof(VerticalAlign));
            // Wordbreak is a bool; its getter passes false as the fallback.
            DeclareProperty<bool>(nameof(Wordbreak));
            // Text colour is declared twice over: as a fixed ColorRefTemplate and as a separate
            // VarBindingTemplate under its own key.
            DeclareProperty<ColorRefTemplate>(nameof(TextColor));
            DeclareProperty<VarBindingTemplate>(nameof(TextColorVariable));
            // The second background colour has its own binding and its own ColorRefTemplate key,
            // independent of the first background colour declared a few lines down.
            DeclareProperty<VarBindingTemplate>(nameof(BkCl2Variable));
            DeclareProperty<ColorRefTemplate>(nameof(BackColor2));
            // Gradient offset and angle are int values with setters only.
            DeclareProperty<int>(nameof(ColorGradientOffset));
            DeclareProperty<int>(nameof(ColorGradientAngle));
            DeclareProperty<VarBindingTemplate>(nameof(BkClVariable));
            DeclareProperty<ColorRefTemplate>(nameof(BackColor));
            // Visibility takes four keys: a bool flag, two double limits and a binding; all four
            // have getters and setters.
            DeclareProperty<bool>(nameof(VisibilityFromLimit));
            DeclareProperty<double>(nameof(VisibilityFrom));
            DeclareProperty<double>(nameof(VisibilityTo));
            DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
            // The X axis group declares variable bounds as double but view bounds as int; only the
            // double bounds and the binding have getters. The Y, zoom and twist groups below
            // follow the same split.
            DeclareProperty<double>(nameof(XVarMin));
            DeclareProperty<double>(nameof(XVarMax));
            DeclareProperty<int>(nameof(XViewMin));
            DeclareProperty<int>(nameof(XViewMax));
            DeclareProperty<double>(nameof(YVarMin));
            DeclareProperty<double>(nameof(YVarMax));
            DeclareProperty<int>(nameof(YViewMin));
            DeclareProperty<int>(nameof(YViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVar));
            DeclareProperty<VarBindingTemplate>(nameof(YVar));
            // Zoom has its own X and Y bounds and bindings, declared under keys separate from the
            // plain X and Y group, so setting XVarMin leaves XZoomVarMin untouched.
            DeclareProperty<double>(nameof(XZoomVarMin));
            DeclareProperty<double>(nameof(XZoomVarMax));
            DeclareProperty<int>(nameof(XZoomViewMin));
            DeclareProperty<int>(nameof(XZoomViewMax));
            DeclareProperty<double>(nameof(YZoomVarMin));
            DeclareProperty<double>(nameof(YZoomVarMax));
            DeclareProperty<int>(nameof(YZoomViewMin));
            DeclareProperty<int>(nameof(YZoomViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVarZoom));
            DeclareProperty<VarBindingTemplate>(nameof(YVarZoom));
            // Twist is a single-axis group: two double variable bounds, two int view bounds and
            // one binding.
            DeclareProperty<double>(nameof(TwistVarMin));
            DeclareProperty<double>(nameof(TwistVarMax));
            DeclareProperty<int>(nameof(TwistViewMin));
            DeclareProperty<int>(nameof(TwistViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            // CornerProportional is the only corner key with a getter; the eight int coordinates
            // that follow are write-only through this class.
            DeclareProperty<bool>(nameof(CornerProportional));
            DeclareProperty<int>(nameof(CornerLeftTopX));
            DeclareProperty<int>(nameof(CornerLeftTopY));
            DeclareProperty<int>(nameof(CornerRightTopX));
            DeclareProperty<int>(nameof(CornerRightTopY));
            DeclareProperty<int>(nameof(CornerRightBottomX));
            DeclareProperty<int>(nameof(CornerRightBottomY));
            DeclareProperty<int>(nameof(CornerLeftBottomX));
            DeclareProperty<int>(nameof(CornerLeftBottomY));
            // Blink takes a bool flag and a binding.
            DeclareProperty<bool>(nameof(UseBlinkColor));
            DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            DeclareProperty<DynEleFktTemplate>(nameof(DynEleFkt));
            // The screen function and button style keys are declared with enum types, and their
            // getters pass enum members as fallbacks.
            DeclareProperty<MdiFunctionTypes>(nameof(ExecScreenFunctionId));
            // PasswordLevel is declared as ushort, so its accessor must read and write ushort, not
            // int.
            DeclareProperty<ushort>(nameof(PasswordLevel));
            // Text1 and Text2 are two independent string keys.
            DeclareProperty<string>(nameof(Text1));
            DeclareProperty<string>(nameof(Text2));
            DeclareProperty<BtnStyleBorderTypes>(nameof(BtnStyleBorder));
            DeclareProperty<BtnStyleFillTypes>(nameof(BtnStyleFill));
            DeclareProperty<bool>(nameof(BtnStyleInvert));
            // FileName is a string and GraphicSize an enum; both have getters and setters.
            DeclareProperty<string>(nameof(FileName));
            DeclareProperty<GraphicSizes>(nameof(GraphicSize));
            // BorderColor is the last declaration and, like the other colour keys, a
            // ColorRefTemplate.
            DeclareProperty<ColorRefTemplate>(nameof(BorderColor));
        }

        /// <summary>
        /// Reads the stored font reference under the key "Font", passing null as the fallback, so a
        /// caller may receive null.
        /// </summary>
        public FontRefTemplate Font
        {
            get
            {
                return GetProperty<FontRefTemplate>(nameof(Font), null);
            }
            set
            {
                SetPropertyValue(nameof(Font), value);
            }
        }
        /// <summary>
        /// Setter only: the value goes into the store under "HorizontalAlign", and no getter exists
        /// here to read it back.
        /// </summary>
        public int HorizontalAlign
        {
            set
            {
                SetPropertyValue(nameof(HorizontalAlign), value);
            }
        }
        /// <summary>
        /// Setter only, stored under "VerticalAlign".
        /// </summary>
        public int VerticalAlign
        {
            set
            {
                SetPropertyValue(nameof(VerticalAlign), value);
            }
        }
        /// <summary>
        /// The getter passes false as the fallback for the "Wordbreak" key.
        /// </summary>
        public bool Wordbreak
        {
            get
            {
                return GetProperty<bool>(nameof(Wordbreak), false);
            }
            set
            {
                SetPropertyValue(nameof(Wordbreak), value);
            }
        }
        /// <summary>
        /// Returns the fixed text colour reference; null is the fallback.
        /// </summary>
        public ColorRefTemplate TextColor
        {
            get
            {
                return GetProperty<ColorRefTemplate>(nameof(TextColor), null);
            }
            set
            {
                SetPropertyValue(nameof(TextColor), value);
            }
        }
        /// <summary>
        /// The binding is kept under its own key, so setting it does not change TextColor, and
        /// setting TextColor does not change it.
        /// </summary>
        public VarBindingTemplate TextColorVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(TextColorVariable), null);
            }
            set
            {
                SetPropertyValue(nameof(TextColorVariable), value);
            }
        }
        /// <summary>
        /// Binding for the second background colour; null fallback.
        /// </summary>
        public VarBindingTemplate BkCl2Variable
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(BkCl2Variable), null);
            }
            set
            {
                SetPropertyValue(nameof(BkCl2Variable), value);
            }
        }
        /// <summary>
        /// Second background colour reference; null fallback, the same as BackColor.
        /// </summary>
        public ColorRefTemplate BackColor2
        {
            get
            {
                return GetProperty<ColorRefTemplate>(nameof(BackColor2), null);
            }
            set
            {
                SetPropertyValue(nameof(BackColor2), value);
            }
        }
        /// <summary>
        /// Setter only; the int is stored under "ColorGradientOffset".
        /// </summary>
        public int ColorGradientOffset
        {
            set
            {
                SetPropertyValue(nameof(ColorGradientOffset), value);
            }
        }
        /// <summary>
        /// Setter only; the int is stored under "ColorGradientAngle".
        /// </summary>
        public int ColorGradientAngle
        {
            set
            {
                SetPropertyValue(nameof(ColorGradientAngle), value);
            }
        }
        /// <summary>
        /// Binding for the first background colour; null fallback.
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(BkClVariable), null);
            }
            set
            {
                SetPropertyValue(nameof(BkClVariable), value);
            }
        }
        /// <summary>
        /// Reads the first background colour reference; null fallback.
        /// </summary>
        public ColorRefTemplate BackColor
        {
            get
            {
                return GetProperty<ColorRefTemplate>(nameof(BackColor), null);
            }
            set
            {
                SetPropertyValue(nameof(BackColor), value);
            }
        }
        /// <summary>
        /// The bool fallback is false.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                return GetProperty<bool>(nameof(VisibilityFromLimit), false);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityFromLimit), value);
            }
        }
        /// <summary>
        /// VisibilityFrom and VisibilityTo are separate double keys, each with 0.0 as the fallback;
        /// nothing here checks that From is below To.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>(nameof(VisibilityFrom), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityFrom), value);
            }
        }
        public double VisibilityTo
        {
            get
            {
                return GetProperty<double>(nameof(VisibilityTo), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityTo), value);
            }
        }
        /// <summary>
        /// Binding read alongside the visibility limits; null fallback.
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(VisVariable), null);
            }
            set
            {
                SetPropertyValue(nameof(VisVariable), value);
            }
        }
        /// <summary>
        /// The getter passes 0.0 as the fallback; the setter stores the double unchanged under
        /// "XVarMin".
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>(nameof(XVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XVarMin), value);
            }
        }
        /// <summary>
        /// Nothing here checks that XVarMax is at least XVarMin; each bound is stored
        /// independently.
        /// </summary>
        public double XVarMax
        {
            get
            {
                return GetProperty<double>(nameof(XVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XVarMax), value);
            }
        }
        /// <summary>
        /// View bounds are int and write-only; they are stored under their own keys, separate from
        /// the double variable bounds.
        /// </summary>
        public int XViewMin
        {
            set
            {
                SetPropertyValue(nameof(XViewMin), value);
            }
        }
        public int XViewMax
        {
            set
            {
                SetPropertyValue(nameof(XViewMax), value);
            }
        }
        /// <summary>
        /// The Y bounds mirror the X bounds: double variable bounds with 0.0 fallbacks and int view
        /// bounds with setters only.
        /// </summary>
        public double YVarMin
        {
            get
            {
                return GetProperty<double>(nameof(YVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YVarMin), value);
            }
        }
        public double YVarMax
        {
            get
            {
                return GetProperty<double>(nameof(YVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YVarMax), value);
            }
        }
        /// <summary>
        /// Setter only; the int is stored under "YViewMin".
        /// </summary>
        public int YViewMin
        {
            set
            {
                SetPropertyValue(nameof(YViewMin), value);
            }
        }
        public int YViewMax
        {
            set
            {
                SetPropertyValue(nameof(YViewMax), value);
            }
        }
        /// <summary>
        /// X binding; null fallback.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(XVar), null);
            }
            set
            {
                SetPropertyValue(nameof(XVar), value);
            }
        }
        /// <summary>
        /// Y binding; null fallback.
        /// </summary>
        public VarBindingTemplate YVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(YVar), null);
            }
            set
            {
                SetPropertyValue(nameof(YVar), value);
            }
        }
        /// <summary>
        /// Zoom bounds use 0.0 as the fallback, the same as the plain axis bounds.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>(nameof(XZoomVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XZoomVarMin), value);
            }
        }
        public double XZoomVarMax
        {
            get
            {
                return GetProperty<double>(nameof(XZoomVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XZoomVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int zoom view bound.
        /// </summary>
        public int XZoomViewMin
        {
            set
            {
                SetPropertyValue(nameof(XZoomViewMin), value);
            }
        }
        public int XZoomViewMax
        {
            set
            {
                SetPropertyValue(nameof(XZoomViewMax), value);
            }
        }
        /// <summary>
        /// Y zoom variable bound; 0.0 fallback.
        /// </summary>
        public double YZoomVarMin
        {
            get
            {
                return GetProperty<double>(nameof(YZoomVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YZoomVarMin), value);
            }
        }
        public double YZoomVarMax
        {
            get
            {
                return GetProperty<double>(nameof(YZoomVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YZoomVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int, stored under "YZoomViewMin".
        /// </summary>
        public int YZoomViewMin
        {
            set
            {
                SetPropertyValue(nameof(YZoomViewMin), value);
            }
        }
        public int YZoomViewMax
        {
            set
            {
                SetPropertyValue(nameof(YZoomViewMax), value);
            }
        }
        /// <summary>
        /// Zoom bindings are kept under keys distinct from XVar and YVar, so the two groups can
        /// hold different bindings.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(XVarZoom), null);
            }
            set
            {
                SetPropertyValue(nameof(XVarZoom), value);
            }
        }
        public VarBindingTemplate YVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(YVarZoom), null);
            }
            set
            {
                SetPropertyValue(nameof(YVarZoom), value);
            }
        }
        /// <summary>
        /// Twist bounds use 0.0 as the fallback.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>(nameof(TwistVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(TwistVarMin), value);
            }
        }
        public double TwistVarMax
        {
            get
            {
                return GetProperty<double>(nameof(TwistVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(TwistVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int twist view bounds.
        /// </summary>
        public int TwistViewMin
        {
            set
            {
                SetPropertyValue(nameof(TwistViewMin), value);
            }
        }
        public int TwistViewMax
        {
            set
            {
                SetPropertyValue(nameof(TwistViewMax), value);
            }
        }
        /// <summary>
        /// Twist binding; null fallback.
        /// </summary>
        public VarBindingTemplate TwistVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(TwistVar), null);
            }
            set
            {
                SetPropertyValue(nameof(TwistVar), value);
            }
        }
        /// <summary>
        /// The getter passes false as the fallback; it is the only corner key that can be read back
        /// here.
        /// </summary>
        public bool CornerProportional
        {
            get
            {
                return GetProperty<bool>(nameof(CornerProportional), false);
            }
            set
            {
                SetPropertyValue(nameof(CornerProportional), value);
            }
        }
        /// <summary>
        /// Each corner coordinate is a separate int key with a setter only; setting one X leaves
        /// its Y unchanged.
        /// </summary>
        public int CornerLeftTopX
        {
            set
            {
                SetPropertyValue(nameof(CornerLeftTopX), value);
            }
        }
        public int CornerLeftTopY
        {
            set
            {
                SetPropertyValue(nameof(CornerLeftTopY), value);
            }
        }
        public int CornerRightTopX
        {
            set
            {
                SetPropertyValue(nameof(CornerRightTopX), value);
            }
        }
        public int CornerRightTopY
        {
            set
            {
                SetPropertyValue(nameof(CornerRightTopY), value);
            }
        }
        public int CornerRightBottomX
        {
            set
            {
                SetPropertyValue(nameof(CornerRightBottomX), value);
            }
        }
        public int CornerRightBottomY
        {
            set
            {
                SetPropertyValue(nameof(CornerRightBottomY), value);
            }
        }
        public int CornerLeftBottomX
        {
            set
            {
                SetPropertyValue(nameof(CornerLeftBottomX), value);
            }
        }
        public int CornerLeftBottomY
        {
            set
            {
                SetPropertyValue(nameof(CornerLeftBottomY), value);
            }
        }
        /// <summary>
        /// Blink flag; the getter passes false as the fallback.
        /// </summary>
        public bool UseBlinkColor
        {
            get
            {
                return GetProperty<bool>(nameof(UseBlinkColor), false);
            }
            set
            {
                SetPropertyValue(nameof(UseBlinkColor), value);
            }
        }
        /// <summary>
        /// Blink binding; null fallback.
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(BlinkVar), null);
            }
            set
            {
                SetPropertyValue(nameof(BlinkVar), value);
            }
        }
        /// <summary>
        /// The value is a DynEleFktTemplate reference; null fallback.
        /// </summary>
        public DynEleFktTemplate DynEleFkt
        {
            get
            {
                return GetProperty<DynEleFktTemplate>(nameof(DynEleFkt), null);
            }
            set
            {
                SetPropertyValue(nameof(DynEleFkt), value);
            }
        }
        /// <summary>
        /// The type argument is inferred from MdiFunctionTypes.NotUsed, so T is MdiFunctionTypes,
        /// the type the constructor declares, and NotUsed is the fallback.
        /// </summary>
        public MdiFunctionTypes ExecScreenFunctionId
        {
            get
            {
                return GetProperty(nameof(ExecScreenFunctionId), MdiFunctionTypes.NotUsed);
            }
            set
            {
                SetPropertyValue(nameof(ExecScreenFunctionId), value);
            }
        }
        /// <summary>
        /// ushort.MinValue is 0, and passing it makes the compiler infer T as ushort. Writing
        /// GetProperty(name, 0) instead would infer int, a different type from the ushort the
        /// constructor declares.
        /// </summary>
        public ushort PasswordLevel
        {
            get
            {
                return GetProperty(nameof(PasswordLevel), ushort.MinValue);
            }
            set
            {
                SetPropertyValue(nameof(PasswordLevel), value);
            }
        }
        /// <summary>
        /// Text1 and Text2 both use null as the fallback, so an empty or missing label and null may
        /// reach callers differently.
        /// </summary>
        public string Text1
        {
            get
            {
                return GetProperty<string>(nameof(Text1), null);
            }
            set
            {
                SetPropertyValue(nameof(Text1), value);
            }
        }
        public string Text2
        {
            get
            {
                return GetProperty<string>(nameof(Text2), null);
            }
            set
            {
                SetPropertyValue(nameof(Text2), value);
            }
        }
        /// <summary>
        /// The fallback is BtnStyleBorderTypes.Standard; its type drives inference of T.
        /// </summary>
        public BtnStyleBorderTypes BtnStyleBorder
        {
            get
            {
                return GetProperty(nameof(BtnStyleBorder), BtnStyleBorderTypes.Standard);
            }
            set
            {
                SetPropertyValue(nameof(BtnStyleBorder), value);
            }
        }
        /// <summary>
        /// The fallback is BtnStyleFillTypes.Standard.
        /// </summary>
        public BtnStyleFillTypes BtnStyleFill
        {
            get
            {
                return GetProperty(nameof(BtnStyleFill), BtnStyleFillTypes.Standard);
            }
            set
            {
                SetPropertyValue(nameof(BtnStyleFill), value);
            }
        }
        /// <summary>
        /// Passing false lets T be inferred as bool; this matches the explicit
        /// GetProperty&lt;bool&gt; form used for the other flags.
        /// </summary>
        public bool BtnStyleInvert
        {
            get
            {
                return GetProperty(nameof(BtnStyleInvert), false);
            }
            set
            {
                SetPropertyValue(nameof(BtnStyleInvert), value);
            }
        }
        /// <summary>
        /// FileName is stored as given, with no path checks; null fallback.
        /// </summary>
        public string FileName
        {
            get
            {
                return GetProperty<string>(nameof(FileName), null);
            }
            set
            {
                SetPropertyValue(nameof(FileName), value);
            }
        }
        /// <summary>
        /// The fallback is GraphicSizes.Adjusted.
        /// </summary>
        public GraphicSizes GraphicSize
        {
            get
            {
                return GetProperty(nameof(GraphicSize), GraphicSizes.Adjusted);
            }
            set
            {
                SetPropertyValue(nameof(GraphicSize), value);
            }
        }
        /// <summary>
        /// Border colour reference; null fallback.
        /// </summary>
        public ColorRefTemplate BorderColor
        {
            get
            {
                return GetProperty<ColorRefTemplate>(nameof(BorderColor), null);
            }
            set
            {
                SetPropertyValue(nameof(BorderColor), value);
            }
        }
    }

    /// <summary>
    /// Represents a model of the embedded screen element.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class EmbeddedElementTemplate : NativeElementTemplate
    {
        /// <summary>
        /// Declares 32 properties: the X and Y, blink, twist, visibility and zoom groups the button
        /// also has, plus Elements. It declares no font, text, colour, corner, style or password
        /// keys, so those accessors exist only on the button.
        /// </summary>
        public EmbeddedElementTemplate()
            : base()
        {
            // The X and Y bounds follow the button's split: double variable bounds and int view
            // bounds.
            DeclareProperty<double>(nameof(XVarMin));
            DeclareProperty<double>(nameof(XVarMax));
            DeclareProperty<int>(nameof(XViewMin));
            DeclareProperty<int>(nameof(XViewMax));
            DeclareProperty<double>(nameof(YVarMin));
            DeclareProperty<double>(nameof(YVarMax));
            DeclareProperty<int>(nameof(YViewMin));
            DeclareProperty<int>(nameof(YViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVar));
            DeclareProperty<VarBindingTemplate>(nameof(YVar));
            // Blink is declared before twist here, unlike the button; the order differs but the
            // names and types match.
            DeclareProperty<bool>(nameof(UseBlinkColor));
            DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            DeclareProperty<double>(nameof(TwistVarMin));
            DeclareProperty<double>(nameof(TwistVarMax));
            DeclareProperty<int>(nameof(TwistViewMin));
            DeclareProperty<int>(nameof(TwistViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            DeclareProperty<bool>(nameof(VisibilityFromLimit));
            DeclareProperty<double>(nameof(VisibilityFrom));
            DeclareProperty<double>(nameof(VisibilityTo));
            DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
            DeclareProperty<double>(nameof(XZoomVarMin));
            DeclareProperty<double>(nameof(XZoomVarMax));
            DeclareProperty<int>(nameof(XZoomViewMin));
            DeclareProperty<int>(nameof(XZoomViewMax));
            DeclareProperty<double>(nameof(YZoomVarMin));
            DeclareProperty<double>(nameof(YZoomVarMax));
            DeclareProperty<int>(nameof(YZoomViewMin));
            DeclareProperty<int>(nameof(YZoomViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVarZoom));
            DeclareProperty<VarBindingTemplate>(nameof(YVarZoom));
            // Elements is declared as an array of ElementTemplate, the only array-typed key in
            // this file.
            DeclareProperty<ElementTemplate[]>(nameof(Elements));
        }

        /// <summary>
        /// Same key, type and 0.0 fallback as the button's XVarMin, but it is declared separately
        /// in this class.
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>(nameof(XVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XVarMin), value);
            }
        }
        /// <summary>
        /// Stored independently of XVarMin; there is no range check.
        /// </summary>
        public double XVarMax
        {
            get
            {
                return GetProperty<double>(nameof(XVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XVarMax), value);
            }
        }
        /// <summary>
        /// Setter only; the int view bound cannot be read back through this class.
        /// </summary>
        public int XViewMin
        {
            set
            {
                SetPropertyValue(nameof(XViewMin), value);
            }
        }
        public int XViewMax
        {
            set
            {
                SetPropertyValue(nameof(XViewMax), value);
            }
        }
        /// <summary>
        /// Y variable bounds with 0.0 fallbacks.
        /// </summary>
        public double YVarMin
        {
            get
            {
                return GetProperty<double>(nameof(YVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YVarMin), value);
            }
        }
        public double YVarMax
        {
            get
            {
                return GetProperty<double>(nameof(YVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int Y view bounds.
        /// </summary>
        public int YViewMin
        {
            set
            {
                SetPropertyValue(nameof(YViewMin), value);
            }
        }
        public int YViewMax
        {
            set
            {
                SetPropertyValue(nameof(YViewMax), value);
            }
        }
        /// <summary>
        /// X binding; null fallback.
        /// </summary>
        public VarBindingTemplate XVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(XVar), null);
            }
            set
            {
                SetPropertyValue(nameof(XVar), value);
            }
        }
        /// <summary>
        /// Y binding; null fallback.
        /// </summary>
        public VarBindingTemplate YVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(YVar), null);
            }
            set
            {
                SetPropertyValue(nameof(YVar), value);
            }
        }
        /// <summary>
        /// The blink flag uses false as the fallback.
        /// </summary>
        public bool UseBlinkColor
        {
            get
            {
                return GetProperty<bool>(nameof(UseBlinkColor), false);
            }
            set
            {
                SetPropertyValue(nameof(UseBlinkColor), value);
            }
        }
        /// <summary>
        /// Blink binding; null fallback.
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(BlinkVar), null);
            }
            set
            {
                SetPropertyValue(nameof(BlinkVar), value);
            }
        }
        /// <summary>
        /// Twist variable bounds use 0.0 fallbacks.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>(nameof(TwistVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(TwistVarMin), value);
            }
        }
        public double TwistVarMax
        {
            get
            {
                return GetProperty<double>(nameof(TwistVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(TwistVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int twist view bounds.
        /// </summary>
        public int TwistViewMin
        {
            set
            {
                SetPropertyValue(nameof(TwistViewMin), value);
            }
        }
        public int TwistViewMax
        {
            set
            {
                SetPropertyValue(nameof(TwistViewMax), value);
            }
        }
        /// <summary>
        /// Twist binding; null fallback.
        /// </summary>
        public VarBindingTemplate TwistVar
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(TwistVar), null);
            }
            set
            {
                SetPropertyValue(nameof(TwistVar), value);
            }
        }
        /// <summary>
        /// Visibility flag; false fallback.
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                return GetProperty<bool>(nameof(VisibilityFromLimit), false);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityFromLimit), value);
            }
        }
        /// <summary>
        /// Visibility limits are separate double keys with 0.0 fallbacks.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>(nameof(VisibilityFrom), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityFrom), value);
            }
        }
        public double VisibilityTo
        {
            get
            {
                return GetProperty<double>(nameof(VisibilityTo), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(VisibilityTo), value);
            }
        }
        /// <summary>
        /// Visibility binding; null fallback.
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(VisVariable), null);
            }
            set
            {
                SetPropertyValue(nameof(VisVariable), value);
            }
        }
        /// <summary>
        /// Zoom X variable bounds use 0.0 fallbacks.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>(nameof(XZoomVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XZoomVarMin), value);
            }
        }
        public double XZoomVarMax
        {
            get
            {
                return GetProperty<double>(nameof(XZoomVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(XZoomVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int zoom view bounds.
        /// </summary>
        public int XZoomViewMin
        {
            set
            {
                SetPropertyValue(nameof(XZoomViewMin), value);
            }
        }
        public int XZoomViewMax
        {
            set
            {
                SetPropertyValue(nameof(XZoomViewMax), value);
            }
        }
        /// <summary>
        /// Zoom Y variable bounds use 0.0 fallbacks.
        /// </summary>
        public double YZoomVarMin
        {
            get
            {
                return GetProperty<double>(nameof(YZoomVarMin), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YZoomVarMin), value);
            }
        }
        public double YZoomVarMax
        {
            get
            {
                return GetProperty<double>(nameof(YZoomVarMax), 0.0);
            }
            set
            {
                SetPropertyValue(nameof(YZoomVarMax), value);
            }
        }
        /// <summary>
        /// Write-only int, stored under "YZoomViewMin".
        /// </summary>
        public int YZoomViewMin
        {
            set
            {
                SetPropertyValue(nameof(YZoomViewMin), value);
            }
        }
        public int YZoomViewMax
        {
            set
            {
                SetPropertyValue(nameof(YZoomViewMax), value);
            }
        }
        /// <summary>
        /// Zoom bindings are kept under keys separate from XVar and YVar.
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(XVarZoom), null);
            }
            set
            {
                SetPropertyValue(nameof(XVarZoom), value);
            }
        }
        public VarBindingTemplate YVarZoom
        {
            get
            {
                return GetProperty<VarBindingTemplate>(nameof(YVarZoom), null);
            }
            set
            {
                SetPropertyValue(nameof(YVarZoom), value);
            }
        }
        /// <summary>
        /// Getter only: the children are read through GetPropertyArray and exposed as IEnumerable
        /// of ElementTemplate, so callers can enumerate them but cannot assign a new set through
        /// this property. The child type is the general ElementTemplate rather than a button or
        /// native element type.
        /// </summary>
        public IEnumerable<ElementTemplate> Elements
        {
            get
            {
                return GetPropertyArray<ElementTemplate>(nameof(Elements));
            }
        }
    }
}
