/*
 * String constants naming instance properties, grouped loosely by use. The groups cover fonts,
 * screen and frame layout, query filters and their column headers, element identity, and the
 * drawing, text, button, scale and list attributes of elements. Each constant's value is spelled
 * exactly like its identifier, so nameof on the constant gives the same text. Several keys differ
 * only slightly, such as Visible and IsVisible, and each is a distinct string that never matches
 * the other.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    public class InstancePropertyNames
    {
        /// <summary>
        /// These nine names match the properties of IFontInstance, in the same order.
        /// </summary>
        public const string FontFamily = "FontFamily";
        public const string FontSize = "FontSize";
        public const string Bold = "Bold";
        public const string Italic = "Italic";
        public const string Underline = "Underline";
        public const string Strikeout = "Strikeout";
        public const string DescentPixel = "DescentPixel";
        public const string AscentPixel = "AscentPixel";
        public const string LineSpacingPixel = "LineSpacingPixel";
        /// <summary>
        /// Frame and screen keys. The four Pos names cover the left, right, top and bottom edges
        /// and are separate from the LeftFrame group further down.
        /// </summary>
        public const string FrameId = "FrameId";
        public const string Visible = "Visible";
        public const string ShowForeground = "ShowForeground";
        public const string BackgroundColor = "BackgroundColor";
        public const string PosLeft = "PosLeft";
        public const string PosRight = "PosRight";
        public const string PosTop = "PosTop";
        public const string PosBottom = "PosBottom";
        public const string Title = "Title";
        public const string Type = "Type";
        public const string BackgroundPic = "BackgroundPic";
        public const string BackgroundPictureStyle = "BackgroundPictureStyle";
        public const string ScreenId = "ScreenId";
        public const string Width = "Width";
        public const string Height = "Height";
        public const string Elements = "Elements";
        /// <summary>
        /// VarNames, VarIdentifications, Groups, Classes, Areas, Equipments and the three Only
        /// flags line up with the setters of IQueryFilter. There, groups, classes and areas are
        /// called event groups, event classes and event areas.
        /// </summary>
        public const string TimeFormat = "TimeFormat";
        public const string StartTime = "StartTime";
        public const string EndTime = "EndTime";
        public const string VarNames = "VarNames";
        public const string VarIdentifications = "VarIdentifications";
        public const string Groups = "Groups";
        public const string Classes = "Classes";
        public const string Areas = "Areas";
        public const string Equipments = "Equipments";
        public const string OnlyActive = "OnlyActive";
        public const string OnlyCleared = "OnlyCleared";
        public const string OnlyUnacknowledged = "OnlyUnacknowledged";
        /// <summary>
        /// ValueHeader, UnitHeader, VisualTextHeader, ComputerHeader and CommentHeader share their
        /// stems with the IAlarm properties Value, Unit, VisualText, Computer and Comment.
        /// </summary>
        public const string Columns = "Columns";
        public const string RowColor1 = "RowColor1";
        public const string RowColor2 = "RowColor2";
        public const string URLBrowse = "URLBrowse";
        public const string VisibleColumnHeader = "VisibleColumnHeader";
        public const string AllAvailableColumnHeader = "AllAvailableColumnHeader";
        public const string VariableNameHeader = "VariableNameHeader";
        public const string ComesHeader = "ComesHeader";
        public const string GoesHeader = "GoesHeader";
        public const string AcknowledgedHeader = "AcknowledgedHeader";
        public const string ValueHeader = "ValueHeader";
        public const string UnitHeader = "UnitHeader";
        public const string VisualTextHeader = "VisualTextHeader";
        public const string UserNameHeader = "UserNameHeader";
        public const string ComputerHeader = "ComputerHeader";
        public const string CommentHeader = "CommentHeader";
        /// <summary>
        /// ElementId, State, Flags, IsEnabled and IsVisible in this group match the properties of
        /// IElementInstance, and ElementTypeId is distinct from the Type key above.
        /// </summary>
        public const string Name = "Name";
        public const string ElementTypeId = "ElementTypeId";
        public const string State = "State";
        public const string Flags = "Flags";
        public const string X = "X";
        public const string Y = "Y";
        public const string Angle = "Angle";
        public const string IsEnabled = "IsEnabled";
        public const string IsVisible = "IsVisible";
        public const string ElementId = "ElementId";
        /// <summary>
        /// HorizontalOrigin and VerticalOrigin are different keys from HorizontalOriginPoint and
        /// VerticalOriginPoint further down.
        /// </summary>
        public const string HorizontalOrigin = "HorizontalOrigin";
        public const string VerticalOrigin = "VerticalOrigin";
        public const string Blinking = "Blinking";
        public const string UseBlinkColor = "UseBlinkColor";
        public const string BlinkingBackColor = "BlinkingBackColor";
        /// <summary>
        /// BackColor, BackColor2, BkColor and BackgroundColor are four distinct keys, each used by
        /// its exact spelling.
        /// </summary>
        public const string BackColor = "BackColor";
        public const string LineWidth = "LineWidth";
        public const string LineType = "LineType";
        public const string LineColorEx = "LineColorEx";
        public const string LineCapScale = "LineCapScale";
        public const string LineCapStart = "LineCapStart";
        public const string LineCapEnd = "LineCapEnd";
        /// <summary>
        /// Start and end points are split into horizontal and vertical keys, so one point takes two
        /// entries, for example HorizontalStartPoint and VerticalStartPoint.
        /// </summary>
        public const string HorizontalStartPoint = "HorizontalStartPoint";
        public const string VerticalStartPoint = "VerticalStartPoint";
        public const string HorizontalEndPoint = "HorizontalEndPoint";
        public const string VerticalEndPoint = "VerticalEndPoint";
        public const string FillPattern = "FillPattern";
        public const string Lightning = "Lightning";
        public const string ColorGradientOffset = "ColorGradientOffset";
        public const string ColorGradientAngle = "ColorGradientAngle";
        public const string BackColor2 = "BackColor2";
        public const string OffsetAdjustable = "OffsetAdjustable";
        /// <summary>
        /// StartOffset and EndOffset, with OffsetAdjustable, form one group, and SegStartAngle and
        /// SegEndAngle form the next; both are separate from Angle above.
        /// </summary>
        public const string StartOffset = "StartOffset";
        public const string EndOffset = "EndOffset";
        public const string SegStartAngle = "SegStartAngle";
        public const string SegEndAngle = "SegEndAngle";
        public const string HorizontalOriginPoint = "HorizontalOriginPoint";
        public const string VerticalOriginPoint = "VerticalOriginPoint";
        /// <summary>
        /// Corner keys come as X and Y pairs in the order left-top, right-top, right-bottom,
        /// left-bottom, eight names in all, after the CornerProportional switch.
        /// </summary>
        public const string CornerProportional = "CornerProportional";
        public const string CornerLeftTopX = "CornerLeftTopX";
        public const string CornerLeftTopY = "CornerLeftTopY";
        public const string CornerRightTopX = "CornerRightTopX";
        public const string CornerRightTopY = "CornerRightTopY";
        public const string CornerRightBottomX = "CornerRightBottomX";
        public const string CornerRightBottomY = "CornerRightBottomY";
        public const string CornerLeftBottomX = "CornerLeftBottomX";
        public const string CornerLeftBottomY = "CornerLeftBottomY";
        /// <summary>
        /// Coordinates is a single key, unlike the per-axis point keys above.
        /// </summary>
        public const string Coordinates = "Coordinates";
        public const string Wordbreak = "Wordbreak";
        public const string HorizontalAlign = "HorizontalAlign";
        public const string VerticalAlign = "VerticalAlign";
        public const string TextColor = "TextColor";
        /// <summary>
        /// Font and the later HeaderFont are keys of their own, apart from the FontFamily group at
        /// the top.
        /// </summary>
        public const string Font = "Font";
        /// <summary>
        /// Text, TextBlinking, Text1 and Text2 are four separate keys.
        /// </summary>
        public const string Text = "Text";
        public const string TextBlinking = "TextBlinking";
        public const string Value = "Value";
        public const string IsSetValueEnabled = "IsSetValueEnabled";
        public const string Format = "Format";
        public const string TwoLines = "TwoLines";
        public const string UnitValue = "UnitValue";
        public const string Direction = "Direction";
        public const string ShowScale = "ShowScale";
        /// <summary>
        /// ViewMin and ViewMax form a pair, as do Start and End further down; none of them shares
        /// text with StartTime or EndTime.
        /// </summary>
        public const string ViewMin = "ViewMin";
        public const string ViewMax = "ViewMax"; 
        /// <summary>
        /// BtnStyleBorder and BtnStyleFill share their stems with the BtnStyleBorderTypes and
        /// BtnStyleFillTypes enums. OpenUrlInNewContext has the same text as a
        /// FunctionTemplateTypes member.
        /// </summary>
        public const string ExecFunctionName = "ExecFunctionName";
        public const string ExecScreenFunctionId = "ExecScreenFunctionId";
        public const string OpenUrlInNewContext = "OpenUrlInNewContext";
        public const string BtnStyleBorder = "BtnStyleBorder";
        public const string BorderColor = "BorderColor";
        public const string BtnStyleFill = "BtnStyleFill";
        public const string BtnStyleInvert = "BtnStyleInvert";
        public const string Text1 = "Text1";
        public const string Text2 = "Text2";
        public const string FileName = "FileName";
        /// <summary>
        /// GraphicSize matches the stem of the GraphicSizes enum, while OriginalSize further down
        /// has the same text as that enum's member.
        /// </summary>
        public const string GraphicSize = "GraphicSize";
        public const string TitleColor = "TitleColor";
        /// <summary>
        /// Four frame keys, one per side, distinct from the Pos keys near the top.
        /// </summary>
        public const string LeftFrame = "LeftFrame";
        public const string RightFrame = "RightFrame";
        public const string TopFrame = "TopFrame";
        public const string BottomFrame = "BottomFrame";
        /// <summary>
        /// Logarithmic through LegendDistance share the Scale, Tick, Title, Value and Legend stems.
        /// ShowTitle, ShowValue and ShowLegend each sit beside a Pos or Distance key of the same
        /// stem.
        /// </summary>
        public const string Logarithmic = "Logarithmic";
        public const string ScaleDistance = "ScaleDistance";
        public const string ScaleHeight = "ScaleHeight";
        public const string MainTicks = "MainTicks";
        public const string SmallTicks = "SmallTicks";
        public const string MainTickColor = "MainTickColor";
        public const string SmallTickColor = "SmallTickColor";
        public const string ShowTitle = "ShowTitle";
        public const string TitlePos = "TitlePos";
        public const string TitleText = "TitleText";
        public const string ValueDistance = "ValueDistance";
        public const string ShowLegend = "ShowLegend";
        public const string LegendDistance = "LegendDistance";
        public const string ShowValue = "ShowValue";
        public const string ValuePos = "ValuePos";
        public const string Shape = "Shape";
        public const string Style = "Style";
        public const string PointerColor = "PointerColor";
        public const string Start = "Start";
        public const string End = "End";
        public const string Align = "Align";
        public const string Explicit = "Explicit";
        /// <summary>
        /// ShowKnob, KnobStyle and KnobColor share the Knob stem; Shape, Style and PointerColor
        /// above are separate keys.
        /// </summary>
        public const string ShowKnob = "ShowKnob";
        public const string KnobStyle = "KnobStyle";
        public const string KnobColor = "KnobColor";
        public const string MdiControlId = "MdiControlId";
        public const string Legend = "Legend";
        public const string ShowBorder = "ShowBorder";
        public const string HeaderFont = "HeaderFont";
        public const string HeaderBackColor = "HeaderBackColor";
        public const string HeaderFontColor = "HeaderFontColor";
        public const string States = "States";
        public const string RepresentationStyle = "RepresentationStyle";
        public const string OriginalSize = "OriginalSize";
        public const string FillColor = "FillColor";
        /// <summary>
        /// AggregatedElementId is a separate key from ElementId.
        /// </summary>
        public const string AggregatedElementId = "AggregatedElementId";
        /// <summary>
        /// CodeLetter through Opacity end the list; Color here is distinct from TextColor,
        /// FillColor and the other colour keys.
        /// </summary>
        public const string CodeLetter = "CodeLetter";
        public const string Field = "Field";
        public const string ValueMask = "ValueMask";
        public const string TextOrBitmap = "TextOrBitmap";
        public const string Color = "Color";
        public const string BkColor = "BkColor";
        public const string Symbol = "Symbol";
        public const string Opacity = "Opacity";
    }
}
