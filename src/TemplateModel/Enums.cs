/*
 * Enumerations for templates, written by XmlSerializer as the numeric text in each XmlEnum, such
 * as "3" for Rectangle. ElementTypes, GraphicSizes and HorizontalOrientation repeat the
 * InstanceModel enums with the same numbers, so a value converts between the two by casting
 * through int.
 */
namespace Scada.WebEngine.Data.TemplateModel
{

    /// <summary>
    /// Starts at 0 with None, so default(AutomaticColorTypes) is None.
    /// </summary>
    public enum AutomaticColorTypes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        None = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Lighter = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Darker = 2,
    }


    /// <summary>
    /// Copy of the InstanceModel type in this namespace, where Standard is named Rectangle; keep
    /// the numbers of both the same.
    /// </summary>
    public enum BtnStyleBorderTypes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Standard = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Angular = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Round = 2,
    }


    /// <summary>
    /// Unlike InstanceModel.BtnStyleFillTypes, this enum has Standard = 0, and 1 has no member.
    /// Casting 0 across to the InstanceModel enum gives an unnamed value.
    /// </summary>
    public enum BtnStyleFillTypes
    {
        /// <summary>
        /// Standard's 0 is the only value below 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Standard = 0,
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
    /// 0 is Number, so default(DataType) is Number; Boolean and String here are member names, not
    /// the System types.
    /// </summary>
    public enum DataType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Number = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Boolean = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        String = 2,
    }


    /// <summary>
    /// Has the same twenty-one members, numbers 1 to 21 and XmlEnum texts as
    /// InstanceModel.ElementTypes. A change to one needs the same change to the other to keep int
    /// casts meaningful.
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
    /// Function Types
    /// </summary>
    public enum FunctionTemplateTypes
    {
        /// <summary>
        /// Numbered 1 to 8 with no 0 member, so default(FunctionTemplateTypes) is an unnamed value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        SwitchScreen = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        SetValue = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        CloseFrame = 3,
        [System.Xml.Serialization.XmlEnum("4")]
        ExecuteScript = 4,
        [System.Xml.Serialization.XmlEnum("5")]
        Logout = 5,
        [System.Xml.Serialization.XmlEnum("6")]
        SwitchLanguage = 6,
        [System.Xml.Serialization.XmlEnum("7")]
        SwitchColorPalette = 7,
        [System.Xml.Serialization.XmlEnum("8")]
        OpenUrlInNewContext = 8,
    }


    /// <summary>
    /// Same numbers as InstanceModel.GraphicSizes, with Adjusted as 0.
    /// </summary>
    public enum GraphicSizes
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Adjusted = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        OriginalSize = 1,
    }


    /// <summary>
    /// Same numbers as InstanceModel.HorizontalOrientation; 0 has no member.
    /// </summary>
    public enum HorizontalOrientation
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Left = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Center = 2,
        [System.Xml.Serialization.XmlEnum("3")]
        Right = 3,
    }
}
