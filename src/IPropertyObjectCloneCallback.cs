/*
 * Callback accepted by IPropertyObject.Clone; it maps a property value to an object.
 */
namespace Scada.WebEngine.Data
{
    public interface IPropertyObjectCloneCallback
    {
        object OnPropertyValueCloning(object propertyValue);
    }
}
