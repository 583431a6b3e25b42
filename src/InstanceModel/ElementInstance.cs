/*
 * Models drawable elements as property-bag objects: an abstract base carries the fields common to
 * every element, and six concrete shapes add their own blink, colour, line, fill and geometry
 * fields. Each constructor first lets the base chain declare its keys, then declares its own with
 * DeclareProperty. Accessors afterwards read with GetProperty and write with SetPropertyValue
 * under the same string key. Several fields, such as position, size, line width and corner sizes,
 * have setters only, so code can write them here but cannot read them back through these classes.
 * The change handler given to any constructor is passed up unchanged to Instance.
 */
using System.Diagnostics;


namespace Scada.WebEngine.Data.InstanceModel
{
    /// <summary>
    /// The debugger summary evaluates the Name and ElementTypeId getters. This string is not
    /// checked at compile time, so renaming either property means editing the attribute text by
    /// hand, here and on each subclass.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public abstract class ElementInstance : Instance,IElementInstance
    {
        /// <summary>
        /// Declares the fourteen keys every element shares: identity (Name, ElementId,
        /// ElementTypeId), status (State, Flags, IsEnabled, IsVisible), placement (X, Y, Width,
        /// Height, Angle) and the origin pair. Subclass constructor bodies run after this one, so
        /// their keys are declared on top of these.
        /// </summary>
        public ElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            this.DeclareProperty<string>("Name");
            this.DeclareProperty<ElementTypes>("ElementTypeId");
            this.DeclareProperty<ElementState>("State");
            this.DeclareProperty<ElementFlags>("Flags");
            this.DeclareProperty<int>("X");
            this.DeclareProperty<int>("Y");
            this.DeclareProperty<int>("Width");
            this.DeclareProperty<int>("Height");
            this.DeclareProperty<int>("Angle");
            this.DeclareProperty<bool>("IsEnabled");
            this.DeclareProperty<bool>("IsVisible");
            // ElementId is a string key separate from Name. Only Name appears in the debugger
            // summary.
            this.DeclareProperty<string>("ElementId");
            this.DeclareProperty<HorizontalOrientation>("HorizontalOrigin");
            this.DeclareProperty<VerticalOrientation>("VerticalOrigin");
        }

        public string Name
        {
            // The getter uses a literal key while the setter keys through nameof. Both produce
            // "Name" today, but renaming the property alters only the setter's key, so the
            // constructor, getter and setter must be kept in step by hand.
            get => GetProperty("Name", (string)null);
            set => this.SetPropertyValue<string>(nameof(Name), value);
        }
        public ElementTypes ElementTypeId
        {
            // The literal 0 converts implicitly to any enum type, so it can serve as the default
            // argument without naming an ElementTypes member. The explicit type argument is
            // required because GetProperty("ElementTypeId", 0) would infer int.
            get => GetProperty<ElementTypes>(nameof(ElementTypeId), 0);
            set => this.SetPropertyValue<ElementTypes>(nameof(ElementTypeId), value);
        }
        public ElementState State
        {
            // The second argument to GetProperty is UnConnected here and Unset for Flags below.
            // The constructor only declares these keys and writes neither value.
            get => GetProperty<ElementState>(nameof(State), ElementState.UnConnected);
            set => this.SetPropertyValue<ElementState>(nameof(State), value);
        }
        public ElementFlags Flags
        {
            // From Flags onward the base accessors use literal keys in both getter and setter, so
            // renaming these C# properties leaves their keys unchanged.
            get => GetProperty<ElementFlags>("Flags", ElementFlags.Unset);
            set => this.SetPropertyValue<ElementFlags>("Flags", value);
        }
        /// <summary>
        /// X, Y, Width, Height and Angle have no getter. Placement is stored under these keys but
        /// cannot be read back through this class.
        /// </summary>
        public int X
        {
            set => this.SetPropertyValue<int>("X", value);
        }
        public int Y
        {
            set => this.SetPropertyValue<int>("Y", value);
        }
        public int Width
        {
            set => this.SetPropertyValue<int>("Width", value);
        }
        public int Height
        {
            set => this.SetPropertyValue<int>("Height", value);
        }
        public int Angle
        {
            set => this.SetPropertyValue<int>("Angle", value);
        }
        public bool IsEnabled
        {
            // IsEnabled and IsVisible both pass false as the getter's default argument. The
            // constructor declares these keys without writing true to either.
            get => GetProperty<bool>("IsEnabled", false);
            set => this.SetPropertyValue<bool>("IsEnabled", value);
        }
        public bool IsVisible
        {
            get => GetProperty<bool>("IsVisible", false);
            set => this.SetPropertyValue<bool>("IsVisible", value);
        }
        public string ElementId
        {
            get => GetProperty("ElementId", (string)null);
            set => this.SetPropertyValue<string>("ElementId", value);
        }
        public HorizontalOrientation HorizontalOrigin
        {
            // Left and Top are the defaults passed here. Every orientation getter in the
            // subclasses passes the same pair.
            get => GetProperty<HorizontalOrientation>("HorizontalOrigin", HorizontalOrientation.Left);
            set => this.SetPropertyValue<HorizontalOrientation>("HorizontalOrigin", value);
        }
        public VerticalOrientation VerticalOrigin
        {
            get => GetProperty<VerticalOrientation>("VerticalOrigin", VerticalOrientation.Top);
            set => this.SetPropertyValue<VerticalOrientation>("VerticalOrigin", value);
        }

       
    }
    /// <summary>
    /// LineElementInstance adds fourteen keys: blink flags and colours, back colour, line width,
    /// type and colour, cap scale and a cap style for each end, and horizontal and vertical
    /// orientation pairs for the start and end points. It declares no fill pattern or gradient
    /// keys, unlike the circle, segment, arc and rectangle classes.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class LineElementInstance : ElementInstance
    {
        public LineElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
           
            this.DeclareProperty<bool>("Blinking");
            // Blinking and UseBlinkColor are separate bool keys with separate getters, and nothing
            // in this class makes one depend on the other.
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
            this.DeclareProperty<double>("LineCapScale");
            this.DeclareProperty<int>("LineCapStart");
            this.DeclareProperty<int>("LineCapEnd");
            this.DeclareProperty<HorizontalOrientation>("HorizontalStartPoint");
            this.DeclareProperty<VerticalOrientation>("VerticalStartPoint");
            this.DeclareProperty<HorizontalOrientation>("HorizontalEndPoint");
            this.DeclareProperty<VerticalOrientation>("VerticalEndPoint");
        }

        public bool Blinking
        {
            // The type argument is inferred from the default, so false makes this
            // GetProperty<bool>. The setter below infers its type from value and keys through
            // nameof, as every setter in this class does, so the renaming caution given for Name
            // applies to each of them.
            get => GetProperty("Blinking", false);
            set => SetPropertyValue(nameof(Blinking), value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue(nameof(UseBlinkColor), value);
        }

        public ColorInstance BlinkingBackColor
        {
            // ColorInstance getters must spell out the type argument because a bare null default
            // carries no type to infer from.
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue(nameof(BlinkingBackColor), value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue(nameof(BackColor), value);
        }

        /// <summary>
        /// LineWidth, LineType, LineCapStart and LineCapEnd are write-only here, like the base
        /// placement fields.
        /// </summary>
        public int LineWidth
        {
            set => SetPropertyValue(nameof(LineWidth), value);
        }

        public int LineType
        {
            set => SetPropertyValue(nameof(LineType), value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue(nameof(LineColorEx), value);
        }

        public double LineCapScale
        {
            // LineCapScale is the only floating-point key in this class. Passing 0.0 rather than 0
            // makes the call infer double; 0 would infer int instead of the type the key was
            // declared with.
            get => GetProperty("LineCapScale", 0.0);
            set => SetPropertyValue(nameof(LineCapScale), value);
        }

        public int LineCapStart
        {
            set => SetPropertyValue(nameof(LineCapStart), value);
        }

        public int LineCapEnd
        {
            set => SetPropertyValue(nameof(LineCapEnd), value);
        }

        public HorizontalOrientation HorizontalStartPoint
        {
            get => GetProperty<HorizontalOrientation>("HorizontalStartPoint", HorizontalOrientation.Left);
            set => SetPropertyValue(nameof(HorizontalStartPoint), value);
        }

        public VerticalOrientation VerticalStartPoint
        {
            get => GetProperty<VerticalOrientation>("VerticalStartPoint", VerticalOrientation.Top);
            set => SetPropertyValue(nameof(VerticalStartPoint), value);
        }

        public HorizontalOrientation HorizontalEndPoint
        {
            get => GetProperty<HorizontalOrientation>("HorizontalEndPoint", HorizontalOrientation.Left);
            set => SetPropertyValue(nameof(HorizontalEndPoint), value);
        }

        public VerticalOrientation VerticalEndPoint
        {
            get => GetProperty<VerticalOrientation>("VerticalEndPoint", VerticalOrientation.Top);
            set => SetPropertyValue(nameof(VerticalEndPoint), value);
        }
    }
    /// <summary>
    /// CircleElementInstance declares twelve keys that the segment, arc and rectangle classes also
    /// declare word for word: blink flags and colour, back colour, fill pattern, Lightning,
    /// gradient offset and angle, a second back colour, and line width, type and colour. The keys
    /// are repeated in each class rather than inherited from a common parent, so a change to one of
    /// them must be made in all four.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class CircleElementInstance : ElementInstance
    {
        public CircleElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
           
            this.DeclareProperty<bool>("Blinking");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            this.DeclareProperty<int>("FillPattern");
            this.DeclareProperty<int>("Lightning");
            this.DeclareProperty<int>("ColorGradientOffset");
            this.DeclareProperty<int>("ColorGradientAngle");
            this.DeclareProperty<ColorInstance>("BackColor2");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
        }
        public bool Blinking
        {
            get => GetProperty("Blinking", false);
            // From this class on, setters use literal keys like the getters, so a key no longer
            // follows a rename of the C# property.
            set => SetPropertyValue("Blinking", value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue("UseBlinkColor", value);
        }

        public ColorInstance BlinkingBackColor
        {
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue("BlinkingBackColor", value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue("BackColor", value);
        }

        /// <summary>
        /// FillPattern and the three int keys after it have setters only, so fill and gradient
        /// settings can be written but not read back through this class.
        /// </summary>
        public int FillPattern 
        {
            set => SetPropertyValue("FillPattern", value);
        }

        public int Lightning 
        {
            set => SetPropertyValue("Lightning", value);
        }

        public int ColorGradientOffset 
        {
            set => SetPropertyValue("ColorGradientOffset", value);
        }

        public int ColorGradientAngle 
        {
            set => SetPropertyValue("ColorGradientAngle", value);
        }

        public ColorInstance BackColor2
        {
            get => GetProperty<ColorInstance>("BackColor2", null);
            set => SetPropertyValue("BackColor2", value);
        }

        public int LineWidth 
        {
            set => SetPropertyValue("LineWidth", value);
        }

        public int LineType 
        {
            set => SetPropertyValue("LineType", value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue("LineColorEx", value);
        }
    }
    
    /// <summary>
    /// SegOfCircleElementInstance extends the twelve shared fill and line keys with three cap keys
    /// and five segment keys, twenty in all. It has no orientation keys, unlike the arc class.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class SegOfCircleElementInstance : ElementInstance
    {
        public SegOfCircleElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            
            this.DeclareProperty<bool>("Blinking");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            this.DeclareProperty<int>("FillPattern");
            this.DeclareProperty<int>("Lightning");
            this.DeclareProperty<int>("ColorGradientOffset");
            this.DeclareProperty<int>("ColorGradientAngle");
            this.DeclareProperty<ColorInstance>("BackColor2");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
            this.DeclareProperty<double>("LineCapScale");
            this.DeclareProperty<int>("LineCapStart");
            this.DeclareProperty<int>("LineCapEnd");
            // Segment offsets and angles are stored as doubles, unlike the int Angle in the base
            // class. OffsetAdjustable is a separate flag that nothing in this class ties to the
            // offsets.
            this.DeclareProperty<bool>("OffsetAdjustable");
            this.DeclareProperty<double>("StartOffset");
            this.DeclareProperty<double>("EndOffset");
            this.DeclareProperty<double>("SegStartAngle");
            this.DeclareProperty<double>("SegEndAngle");
            
          
        }
        public bool Blinking
        {
            get => GetProperty("Blinking", false);
            set => SetPropertyValue("Blinking", value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue("UseBlinkColor", value);
        }

        public ColorInstance BlinkingBackColor
        {
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue("BlinkingBackColor", value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue("BackColor", value);
        }

        public int FillPattern 
        {
            set => SetPropertyValue("FillPattern", value);
        }

        public int Lightning 
        {
            set => SetPropertyValue("Lightning", value);
        }

        public int ColorGradientOffset 
        {
            set => SetPropertyValue("ColorGradientOffset", value);
        }

        public int ColorGradientAngle 
        {
            set => SetPropertyValue("ColorGradientAngle", value);
        }

        public ColorInstance BackColor2
        {
            get => GetProperty<ColorInstance>("BackColor2", null);
            set => SetPropertyValue("BackColor2", value);
        }

        public int LineWidth 
        {
            set => SetPropertyValue("LineWidth", value);
        }

        public int LineType 
        {
            set => SetPropertyValue("LineType", value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue("LineColorEx", value);
        }

        public double LineCapScale
        {
            get => GetProperty("LineCapScale", 0.0);
            set => SetPropertyValue("LineCapScale", value);
        }

        public int LineCapStart 
        {
            set => SetPropertyValue("LineCapStart", value);
        }

        public int LineCapEnd 
        {
            set => SetPropertyValue("LineCapEnd", value);
        }

        public bool OffsetAdjustable
        {
            get => GetProperty("OffsetAdjustable", false);
            set => SetPropertyValue("OffsetAdjustable", value);
        }

        public double StartOffset
        {
            // Each double getter here passes 0.0. Writing 0 instead would infer GetProperty<int>
            // rather than the double declared for the key.
            get => GetProperty("StartOffset", 0.0);
            set => SetPropertyValue("StartOffset", value);
        }

        public double EndOffset
        {
            get => GetProperty("EndOffset", 0.0);
            set => SetPropertyValue("EndOffset", value);
        }

        /// <summary>
        /// SegStartAngle and SegEndAngle are read and written independently. No code here relates
        /// them to each other or to the base Angle.
        /// </summary>
        public double SegStartAngle
        {
            get => GetProperty("SegStartAngle", 0.0);
            set => SetPropertyValue("SegStartAngle", value);
        }

        public double SegEndAngle
        {
            get => GetProperty("SegEndAngle", 0.0);
            set => SetPropertyValue("SegEndAngle", value);
        }
    }
    /// <summary>
    /// The blank line before the class does not detach this attribute, which still applies to
    /// ArcOfCircleElementInstance. The class adds three cap keys and three orientation pairs
    /// (start, end, origin) to the twelve shared keys, twenty-one in all.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]

    public class ArcOfCircleElementInstance : ElementInstance
    {
        public ArcOfCircleElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
           
            this.DeclareProperty<bool>("Blinking");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            this.DeclareProperty<int>("FillPattern");
            this.DeclareProperty<int>("Lightning");
            this.DeclareProperty<int>("ColorGradientOffset");
            this.DeclareProperty<int>("ColorGradientAngle");
            this.DeclareProperty<ColorInstance>("BackColor2");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
            this.DeclareProperty<double>("LineCapScale");
            this.DeclareProperty<int>("LineCapStart");
            this.DeclareProperty<int>("LineCapEnd");
            this.DeclareProperty<HorizontalOrientation>("HorizontalStartPoint");
            this.DeclareProperty<VerticalOrientation>("VerticalStartPoint");
            this.DeclareProperty<HorizontalOrientation>("HorizontalEndPoint");
            this.DeclareProperty<VerticalOrientation>("VerticalEndPoint");
            // This origin pair is a separate set of keys from the base HorizontalOrigin and
            // VerticalOrigin. The names differ by the Point suffix, so each pair is stored and
            // read on its own.
            this.DeclareProperty<HorizontalOrientation>("HorizontalOriginPoint");
            this.DeclareProperty<VerticalOrientation>("VerticalOriginPoint");
        }

        public bool Blinking
        {
            get => GetProperty("Blinking", false);
            set => SetPropertyValue("Blinking", value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue("UseBlinkColor", value);
        }

        public ColorInstance BlinkingBackColor
        {
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue("BlinkingBackColor", value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue("BackColor", value);
        }

        public int FillPattern 
        {
            set => SetPropertyValue("FillPattern", value);
        }

        public int Lightning 
        {
            set => SetPropertyValue("Lightning", value);
        }

        public int ColorGradientOffset 
        {
            set => SetPropertyValue("ColorGradientOffset", value);
        }

        public int ColorGradientAngle 
        {
            set => SetPropertyValue("ColorGradientAngle", value);
        }

        public ColorInstance BackColor2
        {
            get => GetProperty<ColorInstance>("BackColor2", null);
            set => SetPropertyValue("BackColor2", value);
        }

        public int LineWidth 
        {
            set => SetPropertyValue("LineWidth", value);
        }

        public int LineType 
        {
            set => SetPropertyValue("LineType", value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue("LineColorEx", value);
        }

        public double LineCapScale
        {
            get => GetProperty("LineCapScale", 0.0);
            set => SetPropertyValue("LineCapScale", value);
        }

        public int LineCapStart 
        {
            set => SetPropertyValue("LineCapStart", value);
        }

        public int LineCapEnd 
        {
            set => SetPropertyValue("LineCapEnd", value);
        }

        public HorizontalOrientation HorizontalStartPoint
        {
            get => GetProperty<HorizontalOrientation>("HorizontalStartPoint", HorizontalOrientation.Left);
            set => SetPropertyValue("HorizontalStartPoint", value);
        }

        public VerticalOrientation VerticalStartPoint
        {
            get => GetProperty<VerticalOrientation>("VerticalStartPoint", VerticalOrientation.Top);
            set => SetPropertyValue("VerticalStartPoint", value);
        }

        public HorizontalOrientation HorizontalEndPoint
        {
            get => GetProperty<HorizontalOrientation>("HorizontalEndPoint", HorizontalOrientation.Left);
            set => SetPropertyValue("HorizontalEndPoint", value);
        }

        public VerticalOrientation VerticalEndPoint
        {
            get => GetProperty<VerticalOrientation>("VerticalEndPoint", VerticalOrientation.Top);
            set => SetPropertyValue("VerticalEndPoint", value);
        }

        public HorizontalOrientation HorizontalOriginPoint
        {
            get => GetProperty<HorizontalOrientation>("HorizontalOriginPoint", HorizontalOrientation.Left);
            set => SetPropertyValue("HorizontalOriginPoint", value);
        }

        public VerticalOrientation VerticalOriginPoint
        {
            get => GetProperty<VerticalOrientation>("VerticalOriginPoint", VerticalOrientation.Top);
            set => SetPropertyValue("VerticalOriginPoint", value);
        }
    }
    /// <summary>
    /// RectangleElementInstance adds a proportional-corner flag and eight corner ints to the twelve
    /// shared keys, twenty-one in all. It has no cap or orientation keys.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class RectangleElementInstance : ElementInstance
    {
        public RectangleElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
           
            this.DeclareProperty<bool>("Blinking");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            this.DeclareProperty<int>("FillPattern");
            this.DeclareProperty<int>("Lightning");
            this.DeclareProperty<int>("ColorGradientOffset");
            this.DeclareProperty<int>("ColorGradientAngle");
            this.DeclareProperty<ColorInstance>("BackColor2");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
            // The eight corner keys follow in the order left-top, right-top, right-bottom,
            // left-bottom, with X before Y for each. All eight are write-only below, while
            // CornerProportional can be read back.
            this.DeclareProperty<bool>("CornerProportional");
            this.DeclareProperty<int>("CornerLeftTopX");
            this.DeclareProperty<int>("CornerLeftTopY");
            this.DeclareProperty<int>("CornerRightTopX");
            this.DeclareProperty<int>("CornerRightTopY");
            this.DeclareProperty<int>("CornerRightBottomX");
            this.DeclareProperty<int>("CornerRightBottomY");
            this.DeclareProperty<int>("CornerLeftBottomX");
            this.DeclareProperty<int>("CornerLeftBottomY");
        }

        public bool Blinking
        {
            get => GetProperty("Blinking", false);
            set => SetPropertyValue("Blinking", value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue("UseBlinkColor", value);
        }

        public ColorInstance BlinkingBackColor
        {
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue("BlinkingBackColor", value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue("BackColor", value);
        }

        public int FillPattern 
        {
            set => SetPropertyValue("FillPattern", value);
        }

        public int Lightning 
        {
            set => SetPropertyValue("Lightning", value);
        }

        public int ColorGradientOffset 
        {
            set => SetPropertyValue("ColorGradientOffset", value);
        }

        public int ColorGradientAngle 
        {
            set => SetPropertyValue("ColorGradientAngle", value);
        }

        public ColorInstance BackColor2
        {
            get => GetProperty<ColorInstance>("BackColor2", null);
            set => SetPropertyValue("BackColor2", value);
        }

        public int LineWidth 
        {
            set => SetPropertyValue("LineWidth", value);
        }

        public int LineType 
        {
            set => SetPropertyValue("LineType", value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue("LineColorEx", value);
        }

        public bool CornerProportional
        {
            get => GetProperty("CornerProportional", false);
            set => SetPropertyValue("CornerProportional", value);
        }

        public int CornerLeftTopX 
        {
            set => SetPropertyValue("CornerLeftTopX", value);
        }

        public int CornerLeftTopY 
        {
            set => SetPropertyValue("CornerLeftTopY", value);
        }

        public int CornerRightTopX 
        {
            set => SetPropertyValue("CornerRightTopX", value);
        }

        public int CornerRightTopY 
        {
            set => SetPropertyValue("CornerRightTopY", value);
        }

        public int CornerRightBottomX 
        {
            set => SetPropertyValue("CornerRightBottomX", value);
        }

        public int CornerRightBottomY 
        {
            set => SetPropertyValue("CornerRightBottomY", value);
        }

        public int CornerLeftBottomX 
        {
            set => SetPropertyValue("CornerLeftBottomX", value);
        }

        public int CornerLeftBottomY 
        {
            set => SetPropertyValue("CornerLeftBottomY", value);
        }
    }
    /// <summary>
    /// PipeElementInstance has the smallest key set of the six shapes, eight keys: the blink flags
    /// and colour, back colour, line width, type and colour, and a Coordinates string. It declares
    /// no fill, gradient, cap or orientation keys.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class PipeElementInstance : ElementInstance
    {
        public PipeElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            
            this.DeclareProperty<bool>("Blinking");
            this.DeclareProperty<bool>("UseBlinkColor");
            this.DeclareProperty<ColorInstance>("BlinkingBackColor");
            this.DeclareProperty<ColorInstance>("BackColor");
            // Coordinates is the only string key any shape class adds. It is held as a single text
            // value, and nothing in this class parses or checks it.
            this.DeclareProperty<string>("Coordinates");
            this.DeclareProperty<int>("LineWidth");
            this.DeclareProperty<int>("LineType");
            this.DeclareProperty<ColorInstance>("LineColorEx");
        }
        public bool Blinking
        {
            get => GetProperty("Blinking", false);
            set => SetPropertyValue("Blinking", value);
        }

        public bool UseBlinkColor
        {
            get => GetProperty("UseBlinkColor", false);
            set => SetPropertyValue("UseBlinkColor", value);
        }

        public ColorInstance BlinkingBackColor
        {
            get => GetProperty<ColorInstance>("BlinkingBackColor", null);
            set => SetPropertyValue("BlinkingBackColor", value);
        }

        public ColorInstance BackColor
        {
            get => GetProperty<ColorInstance>("BackColor", null);
            set => SetPropertyValue("BackColor", value);
        }

        public string Coordinates
        {
            // The (string)null cast gives GetProperty a type to infer, as with Name in the base
            // class.
            get => GetProperty("Coordinates", (string)null);
            set => SetPropertyValue("Coordinates", value);
        }

        public int LineWidth 
        {
            set => SetPropertyValue("LineWidth", value);
        }

        public int LineType 
        {
            set => SetPropertyValue("LineType", value);
        }

        public ColorInstance LineColorEx
        {
            get => GetProperty<ColorInstance>("LineColorEx", null);
            set => SetPropertyValue("LineColorEx", value);
        }
    }
    
    }
