/*
 * Holds the filter settings attached to a screen, as one abstract base and three variants on the
 * PropertyObject property store. The standard variant declares nothing of its own, and the HTML
 * variant declares a single URL. The AmlCel variant declares a time range, text filters for
 * variables, groups, classes, areas and equipment, three flag filters, a column filter and two row
 * colors. Each variant forwards the optional change handler to the base and then declares its
 * names, which its accessors reuse as string keys.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    public abstract class ScreenFilterInstance : Instance
    {
        /// <summary>
        /// This public constructor belongs to an abstract class, so in practice only the derived
        /// constructors below call it.
        /// </summary>
        public ScreenFilterInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
        }
    }

    /// <summary>
    /// Adds no properties. It differs from the base only in being concrete.
    /// </summary>
    public class StandardScreenFilterInstance : ScreenFilterInstance
    {
        public StandardScreenFilterInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
        }
    }

    public class AmlCelScreenFilterInstance : ScreenFilterInstance
    {
        public AmlCelScreenFilterInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // Declares fifteen properties. TimeFormat, StartTime and EndTime are integers that
            // have setters only.
            DeclareProperty<int>("TimeFormat");
            DeclareProperty<int>("StartTime");
            DeclareProperty<int>("EndTime");
            DeclareProperty<string>("VarNames");
            DeclareProperty<string>("VarIdentifications");
            DeclareProperty<string>("Groups");
            DeclareProperty<string>("Classes");
            DeclareProperty<string>("Areas");
            DeclareProperty<string>("Equipments");
            DeclareProperty<bool>("OnlyActive");
            DeclareProperty<bool>("OnlyCleared");
            DeclareProperty<bool>("OnlyUnacknowledged");
            // Columns holds a ColumnFilterInstance and the two row colors hold ColorInstance
            // values, so these three are object properties rather than plain values.
            DeclareProperty<ColumnFilterInstance>("Columns");
            DeclareProperty<ColorInstance>("RowColor1");
            DeclareProperty<ColorInstance>("RowColor2");
        }

        /// <summary>
        /// The three time properties have no getter, so they cannot be read back through this
        /// class.
        /// </summary>
        public int TimeFormat { set { SetPropertyValue("TimeFormat", value); } }

        public int StartTime { set { SetPropertyValue("StartTime", value); } }

        public int EndTime { set { SetPropertyValue("EndTime", value); } }

        /// <summary>
        /// The text filters and flags share names with the Set methods of QueryFilter, such as
        /// SetVarNames, SetEventGroups and SetOnlyActive. Their getters pass null or false as the
        /// fallback.
        /// </summary>
        public string VarNames
        {
            get { return GetProperty<string>("VarNames", null); }
            set { SetPropertyValue("VarNames", value); }
        }

        public string VarIdentifications
        {
            get { return GetProperty<string>("VarIdentifications", null); }
            set { SetPropertyValue("VarIdentifications", value); }
        }

        public string Groups
        {
            get { return GetProperty<string>("Groups", null); }
            set { SetPropertyValue("Groups", value); }
        }

        public string Classes
        {
            get { return GetProperty<string>("Classes", null); }
            set { SetPropertyValue("Classes", value); }
        }

        public string Areas
        {
            get { return GetProperty<string>("Areas", null); }
            set { SetPropertyValue("Areas", value); }
        }

        public string Equipments
        {
            get { return GetProperty<string>("Equipments", null); }
            set { SetPropertyValue("Equipments", value); }
        }

        public bool OnlyActive
        {
            get { return GetProperty<bool>("OnlyActive", false); }
            set { SetPropertyValue("OnlyActive", value); }
        }

        public bool OnlyCleared
        {
            get { return GetProperty<bool>("OnlyCleared", false); }
            set { SetPropertyValue("OnlyCleared", value); }
        }

        public bool OnlyUnacknowledged
        {
            get { return GetProperty<bool>("OnlyUnacknowledged", false); }
            set { SetPropertyValue("OnlyUnacknowledged", value); }
        }

        public ColumnFilterInstance Columns
        {
            get { return GetProperty<ColumnFilterInstance>("Columns", null); }
            set { SetPropertyValue("Columns", value); }
        }

        public ColorInstance RowColor1
        {
            get { return GetProperty<ColorInstance>("RowColor1", null); }
            set { SetPropertyValue("RowColor1", value); }
        }

        public ColorInstance RowColor2
        {
            get { return GetProperty<ColorInstance>("RowColor2", null); }
            set { SetPropertyValue("RowColor2", value); }
        }
    }

    public class HtmlScreenFilterInstance : ScreenFilterInstance
    {
        public HtmlScreenFilterInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // The only property of this variant. Its getter passes null as the fallback.
            DeclareProperty<string>("URLBrowse");
        }

        public string URLBrowse
        {
            get { return GetProperty<string>("URLBrowse", null); }
            set { SetPropertyValue("URLBrowse", value); }
        }
    }
}
