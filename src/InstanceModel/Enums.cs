/*
 * Enumerations for screen element instances. XmlEnum attributes make XmlSerializer write most of
 * them as numeric text, such as "12" for Button. ElementFlags and ElementState carry no XmlEnum
 * attributes and are written by member name.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    public enum BtnStyleBorderTypes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Rectangle = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Angular = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Round = 2,
    }


    /// <summary>
    /// Starts at 2 and has no member for 0 or 1, unlike TemplateModel.BtnStyleFillTypes, which has
    /// Standard = 0; default(BtnStyleFillTypes) is therefore an unnamed value.
    /// </summary>
    public enum BtnStyleFillTypes
    {
        [System.Xml.Serialization.XmlEnum("2")]
        Radiant = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Spot = 3,
        [System.Xml.Serialization.XmlEnum("4")]
        Monochrome = 4,
        [System.Xml.Serialization.XmlEnum("5")]
        ColorGradientAlignLinear = 5,
        [System.Xml.Serialization.XmlEnum("6")]
        ColorGradientAlignPointWithNoLines = 6,
        [System.Xml.Serialization.XmlEnum("7")]
        ColorGradientAlignPointWithLines = 7,
    }

    /// <summary>
    /// Bit flags combine with bitwise OR, and Unset is 0, meaning no bit is set. Test for Writable
    /// with (flags &amp; ElementFlags.Writable) != 0 rather than comparing for equality.
    /// </summary>
    [System.Flags()]
    public enum ElementFlags
    {
        Unset = 0,
        Writable = 1,
    }


    /// <summary>
    /// Numbered 0 to 2, so default(ElementState) is UnConnected.
    /// </summary>
    public enum ElementState
    {
        /// <summary>
        /// Unconnected
        /// </summary>
        UnConnected = 0,
        /// <summary>
        /// Offline
        /// </summary>
        Offline = 1,
        /// <summary>
        /// Online
        /// </summary>
        Online = 2,
    }

    /// <summary>
    /// Numbered 1 to 21 with no 0 member; the same numbers and XmlEnum texts appear in
    /// TemplateModel.ElementTypes.
    /// </summary>
    public enum ElementTypes
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Line = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Circle = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Rectangle = 3,
        [System.Xml.Serialization.XmlEnum("4")]
        SegmentOfACircle = 4,
        [System.Xml.Serialization.XmlEnum("5")]
        ArcOfACircle = 5,
        [System.Xml.Serialization.XmlEnum("6")]
        Polygon = 6,
        [System.Xml.Serialization.XmlEnum("7")]
        Polyline = 7,
        [System.Xml.Serialization.XmlEnum("8")]
        StaticText = 8,
        [System.Xml.Serialization.XmlEnum("9")]
        DynamicText = 9,
        [System.Xml.Serialization.XmlEnum("10")]
        Bargraph = 10,
        [System.Xml.Serialization.XmlEnum("11")]
        NumericalValue = 11,
        [System.Xml.Serialization.XmlEnum("12")]
        Button = 12,
        [System.Xml.Serialization.XmlEnum("13")]
        Clock = 13,
        [System.Xml.Serialization.XmlEnum("14")]
        CombinedElement = 14,
        [System.Xml.Serialization.XmlEnum("15")]
        UniversalSlider = 15,
        [System.Xml.Serialization.XmlEnum("16")]
        EmbeddedSymbol = 16,
        [System.Xml.Serialization.XmlEnum("17")]
        Pipe = 17,
        [System.Xml.Serialization.XmlEnum("18")]
        TextBox = 18,
        [System.Xml.Serialization.XmlEnum("19")]
        PasswordBox = 19,
        [System.Xml.Serialization.XmlEnum("20")]
        ListControl = 20,
        [System.Xml.Serialization.XmlEnum("21")]
        HtmlControl = 21
    }

    /// <summary>
    /// 0 is Adjusted, so default(GraphicSizes) is Adjusted.
    /// </summary>
    public enum GraphicSizes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Adjusted = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        OriginalSize = 1,
    }

    public enum HorizontalOrientation
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Left = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Center = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Right = 3,
    }

    /// <summary>
    /// The numbers are not contiguous: 0, 2, 4, 13 and 14. Values in the gaps, such as 1 or 3, have
    /// no member and no XmlEnum text.
    /// </summary>
    public enum ScreenTypes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Standard = 0,
        [System.Xml.Serialization.XmlEnum("2")]
        Aml = 2,
        [System.Xml.Serialization.XmlEnum("4")]
        Cel = 4,
        [System.Xml.Serialization.XmlEnum("13")]
        LogIn = 13,
        [System.Xml.Serialization.XmlEnum("14")]
        Html = 14,
    }

    /// <summary>
    /// Both orientation enums start at 1, so 0 is not a named value; Center is 2 in each.
    /// </summary>
    public enum VerticalOrientation
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Top = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Center = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Bottom = 3,
    }
}
