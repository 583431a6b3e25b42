/*
 * Contract for objects that hold named IProperty entries in a dictionary, raise change
 * notifications, and offer typed get, set, list and copy operations on those entries.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Scada.WebEngine.Data
{
    public interface IPropertyObject : INotifyPropertyChanged
    {
        Dictionary<string, IProperty> Properties { get; }
        T GetProperty<T>(string name, int index) where T : class, IPropertyObject;
        bool HasProperty(string name);
        bool TryGetPropertyWithType<T>(string name, out T result);
        /// <summary>
        /// Unlike the indexed and array getters, this overload has no class constraint and takes a
        /// default argument, so it also serves value types.
        /// </summary>
        T GetProperty<T>(string name, T defaultValue = default(T));
        T[] GetPropertyArray<T>(string name) where T : class, IPropertyObject;
        void SetPropertyArray<T>(string name, T[] value) where T : class, IPropertyObject;
        void SetPropertyValue<T>(string name, T value);
        void AddPropertyListValue<T>(string name, T value) where T : class, IPropertyObject;
        void RemovePropertyListValue<T>(string name, T value) where T : class, IPropertyObject;
        void InsertPrimitivePropertiesFrom(IPropertyObject propertyObject, params string[] propertyIgnoreArray);
        /// <summary>
        /// Takes the concrete PropertyObject rather than the interface, unlike
        /// InsertPrimitivePropertiesFrom.
        /// </summary>
        void InsertFrom(PropertyObject sourceObject, bool replaceExistingValues = false);

        T Clone<T>(bool cloneListProperties, IPropertyObjectCloneCallback cloneHelper = null) where T : class, IPropertyObject;
    }
}
