/*
 * Defines an abstract base that adds two string identifiers, ElementId and AggregatedElementId, to
 * the property store it gets from Instance. ColumnInstance derives from it.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Field = {Field}")]
    public abstract class AggregatedElementInstance : Instance
    {
        public AggregatedElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // Each accessor below passes the same literal string as its declaration here, so a
            // name must be changed in both places at once.
            DeclareProperty<string>("ElementId");
            DeclareProperty<string>("AggregatedElementId");
        }

        public string ElementId { get { return GetProperty<string>("ElementId"); } set { SetPropertyValue<string>("ElementId", value); } }
        public string AggregatedElementId { get { return GetProperty<string>("AggregatedElementId"); } set { SetPropertyValue<string>("AggregatedElementId", value); } }
    }
}
