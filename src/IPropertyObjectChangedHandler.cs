/*
 * Receiver for notice that a named property of a PropertyObject changed.
 */
namespace Scada.WebEngine.Data
{
    public interface IPropertyObjectChangedHandler
    {    
        void OnElementPropertyChanged(PropertyObject propertyObject, string propertyName);
    }
}
