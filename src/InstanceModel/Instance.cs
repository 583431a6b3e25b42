/*
 * Base of the instance types. Its protected constructor only passes the optional change handler to
 * PropertyObject.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    public class Instance : PropertyObject, IInstance
    {
        protected Instance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) 
            : base (propertyObjectChangedHandler)
        {}
    }
}
