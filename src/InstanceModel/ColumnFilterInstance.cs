/*
 * Holds twelve text labels as named, string-typed properties of an Instance. The constructor
 * registers each key with DeclareProperty, and typed accessors then reach the values by that key.
 * Every getter reads its key through GetProperty and every setter writes it through
 * SetPropertyValue, so each value is addressed by its key string rather than by the C# member. The
 * optional change handler is passed unchanged to the base constructor.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    /// <summary>
    /// The base Instance constructor runs before this body and receives the handler, which callers
    /// may leave null. The twelve declarations that follow are independent of one another, so their
    /// order carries no meaning.
    /// </summary>
    public class ColumnFilterInstance:Instance
    {
        public ColumnFilterInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            this.DeclareProperty<string>("VisibleColumnHeader");
            this.DeclareProperty<string>("AllAvailableColumnHeader");
            this.DeclareProperty<string>("VariableNameHeader");
            this.DeclareProperty<string>("ComesHeader");
            this.DeclareProperty<string>("GoesHeader");
            this.DeclareProperty<string>("AcknowledgedHeader");
            this.DeclareProperty<string>("ValueHeader");
            this.DeclareProperty<string>("UnitHeader");
            this.DeclareProperty<string>("VisualTextHeader");
            this.DeclareProperty<string>("UserNameHeader");
            this.DeclareProperty<string>("ComputerHeader");
            this.DeclareProperty<string>("CommentHeader");
        }

        public string VisibleColumnHeader
        {
            // The (string)null cast gives the generic GetProperty a type to infer. A bare null
            // would leave the type argument undetermined and would not compile.
            get => GetProperty("VisibleColumnHeader", (string)null);
            // nameof(VisibleColumnHeader) yields the same text as the literal key used in the
            // constructor and in the getter. Renaming this member changes only the setter's key
            // while the other two keep the old string, and the same holds for every accessor
            // below, so all three places must be changed together.
            set => this.SetPropertyValue<string>(nameof(VisibleColumnHeader), value);
        }
        public string AllAvailableColumnHeader
        {
            get => GetProperty("AllAvailableColumnHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(AllAvailableColumnHeader), value);
        }
        public string VariableNameHeader
        {
            get => GetProperty("VariableNameHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(VariableNameHeader), value);
        }
        public string ComesHeader
        {
            get => GetProperty("ComesHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(ComesHeader), value);
        }
        public string GoesHeader
        {
            get => GetProperty("GoesHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(GoesHeader), value);
        }
        public string AcknowledgedHeader
        {
            get => GetProperty("AcknowledgedHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(AcknowledgedHeader), value);
        }
        public string ValueHeader
        {
            get => GetProperty("ValueHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(ValueHeader), value);
        }
        public string UnitHeader
        {
            get => GetProperty("UnitHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(UnitHeader), value);
        }
        public string VisualTextHeader
        {
            get => GetProperty("VisualTextHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(VisualTextHeader), value);
        }
        public string UserNameHeader
        {
            get => GetProperty("UserNameHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(UserNameHeader), value);
        }
        public string ComputerHeader
        {
            get => GetProperty("ComputerHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(ComputerHeader), value);
        }
        public string CommentHeader
        {
            get => GetProperty("CommentHeader", (string)null);
            set => this.SetPropertyValue<string>(nameof(CommentHeader), value);
        }
    }
}
