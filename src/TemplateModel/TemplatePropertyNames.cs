/*
 * Holds the string keys under which template classes declare, read and write their properties;
 * ColorRefTemplate, for example, declares Color, Opacity, PaletteIndex and AutomaticColor with
 * DeclareProperty and reads and writes them through GetProperty and SetPropertyValue using these
 * same constants. Each value spells exactly the same text as its identifier. The summaries head
 * groups by template type, and several headings recur further down, so one template's keys can be
 * spread over more than one group. Being const, every value is copied into each calling assembly
 * at compile time, so changing a value takes effect only after those assemblies are rebuilt.
 */
namespace Scada.WebEngine.Data.TemplateModel
{
    public class TemplatePropertyNames
    {
        /// <summary>
        /// Subject
        /// </summary>
        public const string ShortName = "ShortName";
        /// <summary>
        /// SubjectTemplate stores its MainVersion property under this key as a string; reading it
        /// before any value is set yields null, the default passed to GetProperty.
        /// </summary>
        public const string MainVersion = "MainVersion";
        /// <summary>
        /// SubjectTemplate declares this key as ApartmentTemplate[] and reads it with
        /// GetPropertyArray. SubjectTemplate.GetItems takes the first apartment whose Properties
        /// contain the requested key, so when two apartments hold the same key, only the first
        /// one's items come back. The value found is cast to List&lt;IPropertyObject&gt;, so the
        /// key passed to GetItems must be one held as such a list; any other value type throws
        /// InvalidCastException. If no apartment has the key, an empty array is returned.
        /// </summary>
        public const string Apartments = "Apartments";

        /// <summary>
        /// ApartmentTemplate
        /// </summary>
        public const string Templates = "Templates";
        /// <summary>
        /// Singular and plural keys are separate strings: FontLists here, Fonts under
        /// FontListTemplate, Font under FontTemplate and FontList under SetValueTemplate are four
        /// distinct keys, so picking the wrong one reads or writes a different property.
        /// </summary>
        public const string FontLists = "FontLists";
        public const string Variables = "Variables";
        /// <summary>
        /// Pictures and Picture (PictureTemplate), Scripts and Script
        /// (ScreenFunctionSetValueTemplate), and Variables and Variable (SetValueTemplate) likewise
        /// form distinct pairs.
        /// </summary>
        public const string Pictures = "Pictures";
        public const string Functions = "Functions";
        public const string Scripts = "Scripts";
        public const string Palettes = "Palettes";

        /// <summary>
        /// Template
        /// </summary>
        public const string Type = "Type";
        public const string Name = "Name";

        /// <summary>
        /// FontListTemplate
        /// </summary>
        public const string Fonts = "Fonts";

        /// <summary>
        /// FontTemplate
        /// </summary>
        public const string Font = "Font";
        public const string Number = "Number";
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
        /// ColorPaletteTemplate
        /// </summary>
        public const string PaletteName = "PaletteName";
        public const string PaletteColors = "PaletteColors";

        /// <summary>
        /// ColorRefTemplate
        /// </summary>
        public const string Color = "Color";
        /// <summary>
        /// ColorRefTemplate.Opacity reads this key as a double, returning 0 while unset.
        /// ColorRefTemplate.Clone(opacity, automaticColorType) copies the template and then
        /// overwrites this key and AutomaticColor on the copy only.
        /// </summary>
        public const string Opacity = "Opacity";
        /// <summary>
        /// Declared as int? by ColorRefTemplate, so the stored value may be null; the getter also
        /// returns null while no value is set.
        /// </summary>
        public const string PaletteIndex = "PaletteIndex";
        /// <summary>
        /// ColorRefTemplate reads this key as AutomaticColorTypes, returning
        /// AutomaticColorTypes.None while unset.
        /// </summary>
        public const string AutomaticColor = "AutomaticColor";

        /// <summary>
        /// FrameTemplate
        /// </summary>
        public const string TypeID = "TypeID";
        /// <summary>
        /// TypeID above and TypeId under the ScreenFunctionSourceTemplate heading differ only in
        /// letter case. Under ordinal comparison they are two distinct keys; any lookup that
        /// ignores case would treat them as one.
        /// </summary>
        public const string IsUrlStartWeb = "IsUrlStartWeb";
        public const string ScreenSwitch = "ScreenSwitch";
        public const string FrameName = "FrameName";

        /// <summary>
        /// PictureTemplate
        /// </summary>
        public const string Picture = "Picture";

        /// <summary>
        /// ScreenFunctionTemplate
        /// </summary>
        public const string CaseSensitive = "CaseSensitive";
        public const string SubstiVarSources = "SubstiVarSources";
        /// <summary>
        /// SubstiVarSources and SubstiFktSources share a prefix but are separate keys; adding a
        /// similar one means declaring it as its own constant.
        /// </summary>
        public const string SubstiFktSources = "SubstiFktSources";

        /// <summary>
        /// ScreenTemplate
        /// </summary>
        public const string ScreenFilter = "ScreenFilter";

        /// <summary>
        /// ScreenFunctionSourceTemplate
        /// </summary>
        public const string TypeId = "TypeId";

        /// <summary>
        /// ScriptTemplate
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
        /// RowColor1 and RowColor2 follow as a numbered pair, in the same way as Text1 and Text2
        /// under ScreenJumpButtonTemplate.
        /// </summary>
        public const string Columns = "Columns";
        public const string RowColor1 = "RowColor1";
        public const string RowColor2 = "RowColor2";
        public const string URLBrowse = "URLBrowse";
        public const string VisibleColumnHeader = "VisibleColumnHeader";
        public const string AllAvailableColumnHeader = "AllAvailableColumnHeader";
        public const string VariableNameHeader = "VariableNameHeader";
        /// <summary>
        /// The twelve header keys in this group, from VisibleColumnHeader through CommentHeader,
        /// each end in "Header"; ValueHeader here is not the same key as Value under RelayTemplate.
        /// </summary>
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
        /// ScreenFunctionSetValueTemplate
        /// </summary>
        public const string Source = "Source";
        public const string Destination = "Destination";
        public const string Script = "Script";

        /// <summary>
        /// ScreenFunctionTemplate
        /// </summary>
        public const string SetValues = "SetValues";

        /// <summary>
        /// SetValueTemplate
        /// </summary>
        public const string NumValue = "NumValue";
        public const string StrValue = "StrValue";
        public const string Variable = "Variable";
        public const string Url = "Url";
        public const string FileName = "FileName";
        /// <summary>
        /// FontList sits under the SetValueTemplate heading and is a different key from FontLists
        /// under ApartmentTemplate.
        /// </summary>
        public const string FontList = "FontList";

        /// <summary>
        /// VariableTypeTemplate
        /// </summary>
        public const string Limits = "Limits";
        public const string Tagname = "Tagname";
        public const string Recourceslabel = "Recourceslabel";
        public const string Unit = "Unit";
        public const string Digits = "Digits";
        public const string InOut = "InOut";
        public const string SignalMin = "SignalMin";
        public const string SignalMax = "SignalMax";
        public const string RangeMin = "RangeMin";
        public const string RangeMax = "RangeMax";
        public const string ValueMin = "ValueMin";
        public const string ValueMax = "ValueMax";
        public const string StringLength = "StringLength";

        /// <summary>
        /// VariableLimitTemplate
        /// </summary>
        public const string Active = "Active";
        public const string Text = "Text";
        public const string LimitValue = "LimitValue";
        public const string IsMax = "IsMax";

        /// <summary>
        /// VariableTemplate
        /// </summary>
        public const string Invisible = "Invisible";
        /// <summary>
        /// Only Invisible and Blinking appear under VariableTemplate; Datatype sits under a second
        /// VariableTypeTemplate heading just below, away from the first group starting with Limits.
        /// </summary>
        public const string Blinking = "Blinking";

        /// <summary>
        /// VariableTypeTemplate
        /// </summary>
        public const string Datatype = "Datatype";

        /// <summary>
        /// UrlTemplate
        /// </summary>
        public const string FrameId = "FrameId";

        /// <summary>
        /// BackgroundTemplate
        /// </summary>
        public const string BackgroundColor = "BackgroundColor";
        public const string ShowForeground = "ShowForeground";
        public const string PosLeft = "PosLeft";
        public const string PosRight = "PosRight";
        public const string PosTop = "PosTop";
        /// <summary>
        /// PosLeft, PosRight, PosTop and PosBottom are declared in that order; LeftFrame,
        /// RightFrame, TopFrame and BottomFrame under FrameIndTemplate follow the same order.
        /// </summary>
        public const string PosBottom = "PosBottom";

        /// <summary>
        /// BaseScreenTemplate
        /// </summary>
        public const string ScreenId = "ScreenId";
        public const string Title = "Title";
        public const string StartFunction = "StartFunction";
        public const string EndFunction = "EndFunction";
        public const string BackgroundPic = "BackgroundPic";
        public const string BackgroundPictureStyle = "BackgroundPictureStyle";

        /// <summary>
        /// ElementBaseTemplate
        /// </summary>
        public const string Elements = "Elements";
        public const string HorizontalOrigin = "HorizontalOrigin";
        public const string VerticalOrigin = "VerticalOrigin";

        /// <summary>
        /// ElementTemplate
        /// </summary>
        public const string ElementTypeId = "ElementTypeId";
        public const string IsSystemEnabled = "IsSystemEnabled";
        public const string IsSystemVisible = "IsSystemVisible";
        public const string ElementId = "ElementId";
        public const string StartX = "StartX";
        public const string StartY = "StartY";
        public const string Width = "Width";
        public const string Height = "Height";
        public const string Angle = "Angle";

        /// <summary>
        /// LineTemplate
        /// </summary>
        public const string LnClVariable = "LnClVariable";
        public const string LineWidth = "LineWidth";
        public const string LineType = "LineType";
        public const string LineColorEx = "LineColorEx";
        public const string LineCapScale = "LineCapScale";
        public const string LineCapStart = "LineCapStart";
        public const string LineCapEnd = "LineCapEnd";

        /// <summary>
        /// ElementTemplate
        /// </summary>
        public const string VisibilityFromLimit = "VisibilityFromLimit";
        /// <summary>
        /// The ElementTemplate heading recurs four times in this class, as do several others such
        /// as LineTemplate and IndicatorTemplate, so before adding a key, search the whole class,
        /// since its text may already be declared under another heading.
        /// </summary>
        public const string VisibilityFrom = "VisibilityFrom";
        public const string VisibilityTo = "VisibilityTo";
        public const string VisVariable = "VisVariable";

        /// <summary>
        /// LineTemplate
        /// </summary>
        public const string UseBlinkColor = "UseBlinkColor";
        public const string BlinkVar = "BlinkVar";

        /// <summary>
        /// ElementTemplate
        /// </summary>
        public const string XVarMin = "XVarMin";
        /// <summary>
        /// For each of X, Y, Twist, XZoom and YZoom there is a VarMin, VarMax, ViewMin and ViewMax
        /// key, plus one key for the variable itself. The zoom variable keys are spelled XVarZoom
        /// and YVarZoom, not XZoomVar or YZoomVar. That makes 25 keys, from XVarMin to YVarZoom.
        /// </summary>
        public const string XVarMax = "XVarMax";
        public const string XViewMin = "XViewMin";
        public const string XViewMax = "XViewMax";
        public const string YVarMin = "YVarMin";
        public const string YVarMax = "YVarMax";
        public const string YViewMin = "YViewMin";
        public const string YViewMax = "YViewMax";
        public const string XVar = "XVar";
        public const string YVar = "YVar";
        public const string TwistVarMin = "TwistVarMin";
        public const string TwistVarMax = "TwistVarMax";
        public const string TwistViewMin = "TwistViewMin";
        public const string TwistViewMax = "TwistViewMax";
        public const string TwistVar = "TwistVar";
        public const string XZoomVarMin = "XZoomVarMin";
        public const string XZoomVarMax = "XZoomVarMax";
        public const string XZoomViewMin = "XZoomViewMin";
        public const string XZoomViewMax = "XZoomViewMax";
        public const string YZoomVarMin = "YZoomVarMin";
        public const string YZoomVarMax = "YZoomVarMax";
        public const string YZoomViewMin = "YZoomViewMin";
        public const string YZoomViewMax = "YZoomViewMax";
        public const string XVarZoom = "XVarZoom";
        public const string YVarZoom = "YVarZoom";

        /// <summary>
        /// LineTemplate
        /// </summary>
        public const string HorizontalStartPoint = "HorizontalStartPoint";
        public const string VerticalStartPoint = "VerticalStartPoint";
        public const string HorizontalEndPoint = "HorizontalEndPoint";
        public const string VerticalEndPoint = "VerticalEndPoint";

        /// <summary>
        /// AreaTemplate
        /// </summary>
        public const string FillPattern = "FillPattern";
        public const string Lightning = "Lightning";
        /// <summary>
        /// The background color keys are BkClVariable, BackColor, BkCl2Variable and BackColor2
        /// here, BkColor under RelayTemplate and BackgroundColor under BackgroundTemplate; all six
        /// are distinct strings.
        /// </summary>
        public const string BkCl2Variable = "BkCl2Variable";
        public const string BackColor2 = "BackColor2";
        public const string ColorGradientOffset = "ColorGradientOffset";
        public const string ColorGradientAngle = "ColorGradientAngle";
        public const string BkClVariable = "BkClVariable";
        public const string BackColor = "BackColor";

        /// <summary>
        /// ArcTemplate
        /// </summary>
        public const string OffsetAdjustable = "OffsetAdjustable";
        public const string StartOffset = "StartOffset";
        public const string EndOffset = "EndOffset";
        public const string SegStartAngle = "SegStartAngle";
        public const string SegEndAngle = "SegEndAngle";

        /// <summary>
        /// ElementTemplate
        /// </summary>
        public const string HorizontalOriginPoint = "HorizontalOriginPoint";
        public const string VerticalOriginPoint = "VerticalOriginPoint";

        /// <summary>
        /// RectangleTemplate
        /// </summary>
        public const string CornerProportional = "CornerProportional";
        /// <summary>
        /// The corner keys run LeftTop, RightTop, RightBottom, LeftBottom, each with an X and a Y
        /// key, which gives eight keys in all.
        /// </summary>
        public const string CornerLeftTopX = "CornerLeftTopX";
        public const string CornerLeftTopY = "CornerLeftTopY";
        public const string CornerRightTopX = "CornerRightTopX";
        public const string CornerRightTopY = "CornerRightTopY";
        public const string CornerRightBottomX = "CornerRightBottomX";
        public const string CornerRightBottomY = "CornerRightBottomY";
        public const string CornerLeftBottomX = "CornerLeftBottomX";
        public const string CornerLeftBottomY = "CornerLeftBottomY";

        /// <summary>
        /// PolygoneTemplate, PolyLineTemplate
        /// </summary>
        public const string Coordinates = "Coordinates";

        /// <summary>
        /// TextTemplate
        /// </summary>
        public const string HorizontalAlign = "HorizontalAlign";
        public const string VerticalAlign = "VerticalAlign";
        public const string Wordbreak = "Wordbreak";
        public const string TextColor = "TextColor";
        public const string TextColorVariable = "TextColorVariable";

        /// <summary>
        /// ButtonTemplate
        /// </summary>
        public const string Preset = "Preset";
        public const string IsSetValue = "IsSetValue";
        public const string SetValueText = "SetValueText";
        public const string SetValue = "SetValue";
        public const string LimitFromVar = "LimitFromVar";
        /// <summary>
        /// Min and Max are plain keys for ButtonTemplate, distinct from ViewMin and ViewMax under
        /// IndicatorTemplate and from the prefixed pairs in the element group.
        /// </summary>
        public const string Min = "Min";
        public const string Max = "Max";
        public const string DynEleVar = "DynEleVar";
        public const string PasswordLevel = "PasswordLevel";

        /// <summary>
        /// DynTextTemplate
        /// </summary>
        public const string DynText = "DynText";
        public const string TextSource = "TextSource";
        public const string TranslateText = "TranslateText";

        /// <summary>
        /// IndicatorTemplate
        /// </summary>
        public const string LimitColor = "LimitColor";
        public const string ViewType = "ViewType";
        public const string Format = "Format";

        /// <summary>
        /// BarTemplate
        /// </summary>
        public const string TwoLines = "TwoLines";
        public const string Separator = "Separator";
        public const string ShowUnit = "ShowUnit";
        public const string Percentage = "Percentage";
        public const string Absolute = "Absolute";
        public const string Direction = "Direction";

        /// <summary>
        /// IndicatorTemplate
        /// </summary>
        public const string ShowScale = "ShowScale";
        /// <summary>
        /// ViewMin and ViewMax are unprefixed and are therefore separate from XViewMin, YViewMin
        /// and the other prefixed view keys.
        /// </summary>
        public const string ViewMin = "ViewMin";
        public const string ViewMax = "ViewMax";
        public const string DynEleFkt = "DynEleFkt";
        public const string ExecScreenFunctionId = "ExecScreenFunctionId";

        /// <summary>
        /// ScreenJumpButtonTemplate
        /// </summary>
        public const string Text1 = "Text1";
        /// <summary>
        /// Text1 and Text2 are separate from Text under VariableLimitTemplate and from TitleText
        /// under MeterTemplate.
        /// </summary>
        public const string Text2 = "Text2";

        /// <summary>
        /// ButtonTemplate
        /// </summary>
        public const string BtnStyleBorder = "BtnStyleBorder";
        public const string BtnStyleFill = "BtnStyleFill";
        public const string BtnStyleInvert = "BtnStyleInvert";

        /// <summary>
        /// BarTemplate
        /// </summary>
        public const string GraphicSize = "GraphicSize";
        public const string BorderColor = "BorderColor";
        public const string ShowValue = "ShowValue";
        public const string ValuePos = "ValuePos";

        /// <summary>
        /// ScaleTemplate
        /// </summary>
        public const string Logarithmic = "Logarithmic";
        public const string ScaleDistance = "ScaleDistance";
        public const string ScaleHeight = "ScaleHeight";
        public const string MainTicks = "MainTicks";
        public const string SmallTicks = "SmallTicks";
        public const string MainTickColor = "MainTickColor";
        public const string SmallTickColor = "SmallTickColor";

        /// <summary>
        /// FrameIndTemplate
        /// </summary>
        public const string LeftFrame = "LeftFrame";
        public const string RightFrame = "RightFrame";
        public const string TopFrame = "TopFrame";
        public const string BottomFrame = "BottomFrame";

        /// <summary>
        /// IndicatorTemplate
        /// </summary>
        public const string Shape = "Shape";
        public const string Align = "Align";
        public const string PointerColor = "PointerColor";
        public const string Style = "Style";

        /// <summary>
        /// ScaleTemplate
        /// </summary>
        public const string Explicit = "Explicit";
        public const string Start = "Start";
        public const string End = "End";

        /// <summary>
        /// MeterTemplate
        /// </summary>
        public const string ShowTitle = "ShowTitle";
        public const string ValueDistance = "ValueDistance";
        public const string TitlePos = "TitlePos";
        public const string TitleColor = "TitleColor";
        public const string TitleText = "TitleText";
        public const string ShowLegend = "ShowLegend";
        public const string LegendDistance = "LegendDistance";
        public const string ShowKnob = "ShowKnob";
        public const string KnobStyle = "KnobStyle";
        public const string KnobColor = "KnobColor";

        /// <summary>
        /// RelayTemplate
        /// </summary>
        public const string States = "States";
        public const string RepresentationStyle = "RepresentationStyle";
        public const string OriginalSize = "OriginalSize";
        /// <summary>
        /// Value is unprefixed here; ValueMask, ValueHeader, ValuePos and ValueDistance are all
        /// separate keys that merely start with the same text.
        /// </summary>
        public const string Value = "Value";
        public const string ValueMask = "ValueMask";
        public const string TextOrBitmap = "TextOrBitmap";
        public const string BkColor = "BkColor";

        /// <summary>
        /// StateTemplate
        /// </summary>
        public const string Symbol = "Symbol";

        /// <summary>
        /// MdiTemplate
        /// </summary>
        public const string MdiControlId = "MdiControlId";

        /// <summary>
        /// ListTemplate
        /// </summary>
        public const string Legend = "Legend";
        public const string ShowBorder = "ShowBorder";
        /// <summary>
        /// HeaderFont, HeaderBackColor and HeaderFontColor begin with Header, while the
        /// ScriptTemplate header keys end with it, so a search by suffix will not find these three.
        /// </summary>
        public const string HeaderFont = "HeaderFont";
        public const string HeaderBackColor = "HeaderBackColor";
        public const string HeaderFontColor = "HeaderFontColor";

        /// <summary>
        /// ProjectFunctionTemplate
        /// </summary>
        public const string ProjectVar = "ProjectVar";
        /// <summary>
        /// ProjectVar and ProjectFunction close the class; a key added to any group still needs a
        /// value that is unique in the whole class if it is to be looked up unambiguously.
        /// </summary>
        public const string ProjectFunction = "ProjectFunction";
    }
}
