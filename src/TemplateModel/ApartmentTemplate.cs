/*
 * Declares the apartment template model as a tree of property-bag classes, all deriving from
 * Template and so from PropertyObject. Each constructor registers its members by name and type
 * with DeclareProperty, and each accessor reads or writes through GetProperty, GetPropertyArray
 * and SetPropertyValue instead of a backing field. ApartmentTemplate is the root and holds arrays
 * of frames, font lists, variables, screens, functions, scripts, palettes and variable types. The
 * other classes describe those items and their parts. Because a base constructor runs before the
 * derived body, a base class's declarations come first: a CloseFrameFunctionTemplate declares
 * Name, TypeID and IsUrlStartWeb before FrameName.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data.TemplateModel
{
	#region Apartment

	#region Template
	/// <summary>
	/// Common root of every template class here; it adds nothing beyond implementing ITemplate and
	/// fixing the single PropertyObject constructor argument, so every template shares one base
	/// setup.
	/// </summary>
	public class Template : PropertyObject, ITemplate
	{
		/// <summary>
		/// Passes null as the only PropertyObject constructor argument; every derived constructor
		/// in this file chains here through base(), so each template instance is built with that
		/// same null argument.
		/// </summary>
		public Template()
			: base(null)
		{ }
    }
    #endregion

    #region ApartmentTemplate

    /// <summary>
    /// Top-level container for one apartment; each member is a collection of child templates, so
    /// the whole model is reached by walking down from an instance of this class.
    /// </summary>
    public class ApartmentTemplate : Template
    {
        public ApartmentTemplate()
            : base()
        {
            // Each collection is declared with an array type, while its accessor returns
            // IEnumerable of the element type; nameof keeps the declared name equal to the
            // property name if the property is renamed.
            DeclareProperty<FrameTemplate[]>(nameof(Templates));
            DeclareProperty<FontListTemplate[]>(nameof(FontLists));
            DeclareProperty<VariableTemplate[]>(nameof(Variables));
            DeclareProperty<ScreenTemplate[]>(nameof(Pictures));
            DeclareProperty<FunctionTemplate[]>(nameof(Functions));
            DeclareProperty<ScriptTemplate[]>(nameof(Scripts));
            DeclareProperty<ColorPaletteTemplate[]>(nameof(Palettes));
            // Declared under the member name Type, although the collection holds
            // VariableTypeTemplate entries.
            DeclareProperty<VariableTypeTemplate[]>(nameof(Type));
        }

        /// <summary>
        /// These accessors have no setter and pass no name to GetPropertyArray, only an element
        /// type, so the collections are never replaced through these members.
        /// </summary>
        public IEnumerable<FrameTemplate> Templates { get { return GetPropertyArray<FrameTemplate>(); } }
        public IEnumerable<FontListTemplate> FontLists { get { return GetPropertyArray<FontListTemplate>(); } }
        public IEnumerable<VariableTemplate> Variables { get { return GetPropertyArray<VariableTemplate>(); } }
        public IEnumerable<ScreenTemplate> Pictures { get { return GetPropertyArray<ScreenTemplate>(); } }
        public IEnumerable<FunctionTemplate> Functions { get { return GetPropertyArray<FunctionTemplate>(); } }
        public IEnumerable<ScriptTemplate> Scripts { get { return GetPropertyArray<ScriptTemplate>(); } }
        public IEnumerable<ColorPaletteTemplate> Palettes { get { return GetPropertyArray<ColorPaletteTemplate>(); } }
        public IEnumerable<VariableTypeTemplate> Type { get { return GetPropertyArray<VariableTypeTemplate>(); } }
    }
    #endregion
    #region FontListTemplate

    /// <summary>
    /// A named list of font entries; DebuggerDisplay makes the debugger show the Name getter's
    /// value for each instance.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    public class FontListTemplate : Template
    {
        public FontListTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<FontListItemTemplate[]>(nameof(Fonts));
        }

        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public IEnumerable<FontListItemTemplate> Fonts { get { return GetPropertyArray<FontListItemTemplate>(); } }
        #endregion
    }

    #region FontListItemTemplate

    /// <summary>
    /// One entry of a font list, pairing a Name and an integer Number with a full FontTemplate
    /// description.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    public class FontListItemTemplate : Template
    {
        public FontListItemTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<FontTemplate>(nameof(Font));
            DeclareProperty<int>(nameof(Number));
        }

        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public FontTemplate Font { get { return GetProperty<FontTemplate>(); } set { SetPropertyValue(value); } }
        /// <summary>
        /// Number has only a setter, so it can be stored through SetPropertyValue but this class
        /// gives no way to read it back.
        /// </summary>
        public int Number { set { SetPropertyValue(value); } }
    }
    #endregion
    #region Settings

    /// <summary>
    /// Common base of FontTemplate, which carries a full font description, and FontRefTemplate,
    /// which carries only a Number; it declares no properties of its own.
    /// </summary>
    public class FontBaseTemplate : Template
    {
        public FontBaseTemplate()
            : base()
        { }
    }

    /// <summary>
    /// A full font description: a family name, an integer size, four style flags and three pixel
    /// metrics held as doubles.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("FontFamily = {FontFamily}, FontSize = {FontSize}")]
    public class FontTemplate : FontBaseTemplate
    {
        public FontTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(FontFamily));
            // FontSize is declared as int and, like several Number and TypeID members in this
            // file, has only a setter below.
            DeclareProperty<int>(nameof(FontSize));
            DeclareProperty<bool>(nameof(Bold));
            DeclareProperty<bool>(nameof(Italic));
            DeclareProperty<bool>(nameof(Underline));
            DeclareProperty<bool>(nameof(Strikeout));
            // The three pixel metrics are doubles, so a fractional value such as 12.5 can be
            // passed to their setters.
            DeclareProperty<double>(nameof(DescentPixel));
            DeclareProperty<double>(nameof(AscentPixel));
            DeclareProperty<double>(nameof(LineSpacingPixel));
        }

        public string FontFamily { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public int FontSize { set { SetPropertyValue(value); } }
        public bool Bold { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool Italic { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool Underline { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool Strikeout { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public double DescentPixel { get { return GetProperty<double>(); } set { SetPropertyValue(value); } }
        public double AscentPixel { get { return GetProperty<double>(); } set { SetPropertyValue(value); } }
        public double LineSpacingPixel { get { return GetProperty<double>(); } set { SetPropertyValue(value); } }
    }
    /// <summary>
    /// Holds only a write-only integer Number, in contrast to the full set of properties on
    /// FontTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Number = {Number}")]
    public class FontRefTemplate : FontBaseTemplate
    {
        public FontRefTemplate()
            : base()
        {
            DeclareProperty<int>(nameof(Number));
        }

        public int Number { set { SetPropertyValue(value); } }
    }
    #endregion
    #region ColorPaletteTemplate

    /// <summary>
    /// A palette given by a name and a single PaletteColors string; this class does not split that
    /// string into separate colors.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("PaletteName = {PaletteName}")]
    public class ColorPaletteTemplate : Template
    {
        public ColorPaletteTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(PaletteName));
            DeclareProperty<string>(nameof(PaletteColors));
        }

        public string PaletteName { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string PaletteColors { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }
    #endregion
    #region FunctionTemplate

    /// <summary>
    /// Abstract base of every function template. It declares Name, TypeID and IsUrlStartWeb, and
    /// each concrete subclass adds the data its kind of function needs. No subclass constructor
    /// assigns TypeID, so the enum value and the concrete class match only if the code that fills
    /// them in sets them that way.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public abstract class FunctionTemplate : Template
    {
        /// <summary>
        /// Runs after Template's constructor and before each subclass body, so these three
        /// declarations always come before a subclass's own ones.
        /// </summary>
        public FunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<FunctionTemplateTypes>(nameof(TypeID));
            DeclareProperty<bool>(nameof(IsUrlStartWeb));
        }

        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public FunctionTemplateTypes TypeID { get { return GetProperty<FunctionTemplateTypes>(); } set { SetPropertyValue(value); } }
        public bool IsUrlStartWeb { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Concrete function with no data beyond the three inherited properties; its constructor only
    /// chains to FunctionTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class LogoutFunctionTemplate : FunctionTemplate
    {
        public LogoutFunctionTemplate()
            : base()
        { }
    }

    /// <summary>
    /// Function whose only extra data is one SwitchScreenTemplate, with the target picture, its
    /// substitutions and its filter.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class SwitchScreenFunctionTemplate : FunctionTemplate
    {
        public SwitchScreenFunctionTemplate()
            : base()
        {
            DeclareProperty<SwitchScreenTemplate>(nameof(ScreenSwitch));
        }

        public SwitchScreenTemplate ScreenSwitch { get { return GetProperty<SwitchScreenTemplate>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function that stores a frame name as a plain string; this class does not check the name
    /// against the frames in ApartmentTemplate.Templates.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class CloseFrameFunctionTemplate : FunctionTemplate
    {
        public CloseFrameFunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(FrameName));
        }

        public string FrameName { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Screen switch description: a target Picture name, a CaseSensitive flag, two arrays of Source
    /// and Destination substitution pairs, and a ScreenFilterTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Picture = {Picture}")]
    public class SwitchScreenTemplate : Template
    {
        public SwitchScreenTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Picture));
            DeclareProperty<bool>(nameof(CaseSensitive));
            DeclareProperty<SubstituteTemplate[]>(nameof(SubstiVarSources));
            DeclareProperty<SubstituteTemplate[]>(nameof(SubstiFktSources));
            // ScreenFilter is declared with the abstract ScreenFilterTemplate type, so an instance
            // of any of its concrete subclasses can be stored here.
            DeclareProperty<ScreenFilterTemplate>(nameof(ScreenFilter));
        }

        public string Picture { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public bool CaseSensitive { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public IEnumerable<SubstituteTemplate> SubstiVarSources { get { return GetPropertyArray<SubstituteTemplate>(); } }
        public IEnumerable<SubstituteTemplate> SubstiFktSources { get { return GetPropertyArray<SubstituteTemplate>(); } }
        public ScreenFilterTemplate ScreenFilter { get { return GetProperty<ScreenFilterTemplate>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Abstract base of the screen filters and declares only TypeId. StandardScreenFilterTemplate,
    /// AmlCelScreenFilterTemplate and HtmlScreenFilterTemplate derive from it, and none of them
    /// sets TypeId in its constructor.
    /// </summary>
    public abstract class ScreenFilterTemplate : Template
    {
        public ScreenFilterTemplate()
            : base()
        {
            DeclareProperty<ScreenFilterTemplateTypes>(nameof(TypeId));
        }

        /// <summary>
        /// Unlike most getters in this file, this one passes an argument to GetProperty,
        /// ScreenFilterTemplateTypes.Standard; VariableTypeTemplate.Datatype passes DataType.Number
        /// in the same way.
        /// </summary>
        public ScreenFilterTemplateTypes TypeId { get { return GetProperty<ScreenFilterTemplateTypes>(ScreenFilterTemplateTypes.Standard); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Concrete filter with no data beyond the inherited TypeId.
    /// </summary>
    public class StandardScreenFilterTemplate : ScreenFilterTemplate
    {
        public StandardScreenFilterTemplate()
            : base()
        { }
    }

    /// <summary>
    /// Filter with a time setting and window, six string criteria, three status flags, a set of
    /// column headers and two row colors.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("StartTime = {StartTime}, EndTime = {EndTime}")]
    public class AmlCelScreenFilterTemplate : ScreenFilterTemplate
    {
        public AmlCelScreenFilterTemplate()
            : base()
        {
            DeclareProperty<int>(nameof(TimeFormat));
            DeclareProperty<int>(nameof(StartTime));
            DeclareProperty<int>(nameof(EndTime));
            // Variable names, identifications, groups, classes, areas and equipments are each held
            // as one string, so several values for one criterion must be packed into that string
            // by the code that sets it.
            DeclareProperty<string>(nameof(VarNames));
            DeclareProperty<string>(nameof(VarIdentifications));
            DeclareProperty<string>(nameof(Groups));
            DeclareProperty<string>(nameof(Classes));
            DeclareProperty<string>(nameof(Areas));
            DeclareProperty<string>(nameof(Equipments));
            // OnlyActive, OnlyCleared and OnlyUnacknowledged are three independent flags; nothing
            // in this class stops more than one of them from being true at the same time.
            DeclareProperty<bool>(nameof(OnlyActive));
            DeclareProperty<bool>(nameof(OnlyCleared));
            DeclareProperty<bool>(nameof(OnlyUnacknowledged));
            // Columns holds the header texts in one ColumnFilterTemplate; RowColor1 and RowColor2
            // are two separate ColorRefTemplate values.
            DeclareProperty<ColumnFilterTemplate>(nameof(Columns));
            DeclareProperty<ColorRefTemplate>(nameof(RowColor1));
            DeclareProperty<ColorRefTemplate>(nameof(RowColor2));
        }

        /// <summary>
        /// TimeFormat, StartTime and EndTime are ints with setters only, so this class stores them
        /// without offering a way to read them back.
        /// </summary>
        public int TimeFormat { set { SetPropertyValue(value); } }
        public int StartTime { set { SetPropertyValue(value); } }
        public int EndTime { set { SetPropertyValue(value); } }
        public string VarNames { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string VarIdentifications { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Groups { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Classes { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Areas { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Equipments { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public bool OnlyActive { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool OnlyCleared { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool OnlyUnacknowledged { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public ColumnFilterTemplate Columns { get { return GetProperty<ColumnFilterTemplate>(); } set { SetPropertyValue(value); } }
        public ColorRefTemplate RowColor1 { get { return GetProperty<ColorRefTemplate>(); } set { SetPropertyValue(value); } }
        public ColorRefTemplate RowColor2 { get { return GetProperty<ColorRefTemplate>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Filter whose only extra data is the URLBrowse string.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("URLBrowse = {URLBrowse}")]
    public class HtmlScreenFilterTemplate : ScreenFilterTemplate
    {
        public HtmlScreenFilterTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(URLBrowse));
        }

        public string URLBrowse { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Holds twelve header strings, each an independent property with a getter and a setter;
    /// nothing here ties them to the order or visibility of columns.
    /// </summary>
    public class ColumnFilterTemplate : Template
    {
        public ColumnFilterTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(VisibleColumnHeader));
            DeclareProperty<string>(nameof(AllAvailableColumnHeader));
            DeclareProperty<string>(nameof(VariableNameHeader));
            DeclareProperty<string>(nameof(ComesHeader));
            DeclareProperty<string>(nameof(GoesHeader));
            DeclareProperty<string>(nameof(AcknowledgedHeader));
            DeclareProperty<string>(nameof(ValueHeader));
            DeclareProperty<string>(nameof(UnitHeader));
            DeclareProperty<string>(nameof(VisualTextHeader));
            DeclareProperty<string>(nameof(UserNameHeader));
            DeclareProperty<string>(nameof(ComputerHeader));
            DeclareProperty<string>(nameof(CommentHeader));
        }

        public string VisibleColumnHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string AllAvailableColumnHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string VariableNameHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string ComesHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string GoesHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string AcknowledgedHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string ValueHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string UnitHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string VisualTextHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string UserNameHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string ComputerHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string CommentHeader { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// One Source and Destination string pair, used as the element type of both substitution arrays
    /// in SwitchScreenTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Source = {Source}, Destination = {Destination}")]
    public class SubstituteTemplate : Template
    {
        public SubstituteTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Source));
            DeclareProperty<string>(nameof(Destination));
        }

        public string Source { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Destination { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function that stores a PaletteName string; this class does not look the name up in
    /// ApartmentTemplate.Palettes.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class SwitchColorPaletteFunctionTemplate : FunctionTemplate
    {
        public SwitchColorPaletteFunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(PaletteName));
        }

        public string PaletteName { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function whose only extra data is a single Script string.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class ScriptFunctionTemplate : FunctionTemplate
    {
        public ScriptFunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Script));
        }

        public string Script { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function that holds one SetValueTemplate, although the property is named SetValues in the
    /// plural.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class SetValueFunctionTemplate : FunctionTemplate
    {
        public SetValueFunctionTemplate()
            : base()
        {
            DeclareProperty<SetValueTemplate>(nameof(SetValues));
        }

        public SetValueTemplate SetValues { get { return GetProperty<SetValueTemplate>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Target Variable name with a numeric NumValue and a string StrValue; both are declared, so
    /// one instance can hold both values side by side.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("NumValue = {NumValue}")]
    public class SetValueTemplate : Template
    {
        public SetValueTemplate()
            : base()
        {
            DeclareProperty<double>(nameof(NumValue));
            DeclareProperty<string>(nameof(StrValue));
            DeclareProperty<string>(nameof(Variable));
        }

        public double NumValue { get { return GetProperty<double>(); } set { SetPropertyValue(value); } }
        public string StrValue { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Variable { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function that stores a Url string next to the inherited IsUrlStartWeb flag.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class OpenUrlInNewContextFunctionTemplate : FunctionTemplate
    {
        public OpenUrlInNewContextFunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Url));
        }

        public string Url { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Function with two strings, FileName and FontList; here FontList is a plain string, not a
    /// FontListTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class SwitchLanguageFunctionTemplate : FunctionTemplate
    {
        public SwitchLanguageFunctionTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(FileName));
            DeclareProperty<string>(nameof(FontList));
        }

        public string FileName { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string FontList { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }
    #endregion
    #region ScriptTemplate

    /// <summary>
    /// A named script whose Functions member is a single string, not an array of FunctionTemplate
    /// as in ApartmentTemplate.Functions.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    public class ScriptTemplate : Template
    {
        public ScriptTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<string>(nameof(Functions));
        }

        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Functions { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
    }
    #endregion
    #region VariableTemplate

    /// <summary>
    /// Variable definition with a Name, a write-only integer TypeID, an array of LimitTemplate
    /// entries, text labels, and a group of nullable numeric and flag settings.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    public class VariableTemplate : Template
    {
        public VariableTemplate()
            : base()
        {
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<int>(nameof(TypeID));
            DeclareProperty<LimitTemplate[]>(nameof(Limits));
            DeclareProperty<string>(nameof(Tagname));
            DeclareProperty<string>(nameof(Recourceslabel));
            DeclareProperty<string>(nameof(Unit));
            // From Digits on, the declarations use nullable types, so null can be stored and kept
            // apart from real values: a RangeMin of null is distinct from a RangeMin of 0.
            DeclareProperty<int?>(nameof(Digits));
            DeclareProperty<bool?>(nameof(InOut));
            // Signal, range and value bounds come in Min and Max pairs; no code in this class
            // compares them, so SignalMin 10 with SignalMax 4 is not rejected here.
            DeclareProperty<double?>(nameof(SignalMin));
            DeclareProperty<double?>(nameof(SignalMax));
            DeclareProperty<double?>(nameof(RangeMin));
            DeclareProperty<double?>(nameof(RangeMax));
            DeclareProperty<double?>(nameof(ValueMin));
            DeclareProperty<double?>(nameof(ValueMax));
            DeclareProperty<int?>(nameof(StringLength));
        }

        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        /// <summary>
        /// TypeID is an int with only a setter, unlike FunctionTemplate.TypeID, which is an enum
        /// with both accessors.
        /// </summary>
        public int TypeID { set { SetPropertyValue(value); } }
        public IEnumerable<LimitTemplate> Limits { get { return GetPropertyArray<LimitTemplate>(); } }
        public string Tagname { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Recourceslabel { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public string Unit { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public int? Digits { get { return GetProperty<int?>(); } set { SetPropertyValue(value); } }
        public bool? InOut { get { return GetProperty<bool?>(); } set { SetPropertyValue(value); } }
        public double? SignalMin { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public double? SignalMax { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public double? RangeMin { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public double? RangeMax { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public double? ValueMin { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public double? ValueMax { get { return GetProperty<double?>(); } set { SetPropertyValue(value); } }
        public int? StringLength { get { return GetProperty<int?>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// One limit of a variable: an Active flag, display Text, a LimitValue, an IsMax flag, a
    /// ColorRefTemplate, and Invisible and Blinking flags.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Text = {Text}, LimitValue = {LimitValue}")]
    public class LimitTemplate : Template
    {
        public LimitTemplate()
            : base()
        {
            DeclareProperty<bool>(nameof(Active));
            DeclareProperty<string>(nameof(Text));
            DeclareProperty<double>(nameof(LimitValue));
            DeclareProperty<bool>(nameof(IsMax));
            DeclareProperty<ColorRefTemplate>(nameof(Color));
            DeclareProperty<bool>(nameof(Invisible));
            DeclareProperty<bool>(nameof(Blinking));
        }

        public bool Active { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public string Text { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        public double LimitValue { get { return GetProperty<double>(); } set { SetPropertyValue(value); } }
        public bool IsMax { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public ColorRefTemplate Color { get { return GetProperty<ColorRefTemplate>(); } set { SetPropertyValue(value); } }
        public bool Invisible { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
        public bool Blinking { get { return GetProperty<bool>(); } set { SetPropertyValue(value); } }
    }

    /// <summary>
    /// Links an integer TypeID to a Name and a DataType; as in VariableTemplate, TypeID has only a
    /// setter.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}")]
    public class VariableTypeTemplate : Template
    {
        public VariableTypeTemplate()
            : base()
        {
            DeclareProperty<int>(nameof(TypeID));
            DeclareProperty<string>(nameof(Name));
            DeclareProperty<DataType>(nameof(Datatype));
        }

        public int TypeID { set { SetPropertyValue(value); } }
        public string Name { get { return GetProperty<string>(); } set { SetPropertyValue(value); } }
        /// <summary>
        /// Passes DataType.Number to GetProperty, in the same way ScreenFilterTemplate.TypeId
        /// passes Standard.
        /// </summary>
        public DataType Datatype { get { return GetProperty<DataType>(DataType.Number); } set { SetPropertyValue(value); } }
    }
    #endregion
    #endregion
}
