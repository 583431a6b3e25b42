using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Scada.WebEngine.Data.Serializer;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Base of the template and instance models: values live in a store of declared properties, and
    /// each change is reported to PropertyChanged and to the change handler given at construction.
    /// </summary>
    public abstract class PropertyObject : IPropertyObject
    {
        private readonly IPropertyObjectChangedHandler _propertyObjectChangedHandler;
        private Dictionary<string, IProperty> _properties = new Dictionary<string, IProperty>();

        /// <summary>
        /// The handler may be null; changes then reach only PropertyChanged.
        /// </summary>
        protected PropertyObject(IPropertyObjectChangedHandler propertyObjectChangedHandler)
        {
            _propertyObjectChangedHandler = propertyObjectChangedHandler;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Dictionary<string, IProperty> Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// An array of property objects becomes a list property, any other type a simple value.
        /// </summary>
        protected void DeclareProperty<T>(string name)
        {
            Type type = typeof(T);
            if (type.IsArray && typeof(IPropertyObject).IsAssignableFrom(type.GetElementType()))
            {
                _properties.Add(name, new ListValueProperty());
            }
            else
            {
                _properties.Add(name, new SimpleValueProperty(type));
            }
        }

        public bool HasProperty(string name)
        {
            return _properties.ContainsKey(name);
        }

        public bool TryGetPropertyWithType<T>(string name, out T result)
        {
            IProperty property;
            if (_properties.TryGetValue(name, out property) && property is ISimpleValueProperty && ((ISimpleValueProperty)property).Value is T)
            {
                result = (T)((ISimpleValueProperty)property).Value;
                return true;
            }
            result = default(T);
            return false;
        }

        /// <summary>
        /// A missing or never set property reads as defaultValue; a value of another type is
        /// converted.
        /// </summary>
        public T GetProperty<T>(string name, T defaultValue = default(T))
        {
            IProperty property;
            object value = _properties.TryGetValue(name, out property) && property is ISimpleValueProperty ? ((ISimpleValueProperty)property).Value : null;
            if (value == null)
            {
                return defaultValue;
            }
            return value is T ? (T)value : (T)Common.ConvertTo(value, typeof(T));
        }

        protected T GetProperty<T>([CallerMemberName] string name = null)
        {
            return GetProperty(name, default(T));
        }

        protected T GetProperty<T>(T defaultValue, [CallerMemberName] string name = null) where T : struct
        {
            return GetProperty(name, defaultValue);
        }

        public T GetProperty<T>(string name, int index) where T : class, IPropertyObject
        {
            return (T)GetList(name)[index];
        }

        /// <summary>
        /// A string, for example one read from XML, is converted to the declared type; enums are
        /// converted from their number.
        /// </summary>
        public void SetPropertyValue<T>(string name, T value)
        {
            var property = (ISimpleValueProperty)_properties[name];
            object newValue = value == null || property.ValueType.IsInstanceOfType(value) ? value : Common.ConvertTo(value, property.ValueType);
            if (!Equals(property.Value, newValue))
            {
                property.Value = newValue;
                OnPropertyChanged(name);
            }
        }

        protected void SetPropertyValue(object value, [CallerMemberName] string name = null)
        {
            SetPropertyValue<object>(name, value);
        }

        public T[] GetPropertyArray<T>([CallerMemberName] string name = null) where T : class, IPropertyObject
        {
            return GetList(name).Cast<T>().ToArray();
        }

        public void SetPropertyArray<T>(string name, T[] value) where T : class, IPropertyObject
        {
            var list = GetList(name);
            list.Clear();
            list.AddRange(value ?? new T[0]);
            OnPropertyChanged(name);
        }

        public void AddPropertyListValue<T>(string name, T value) where T : class, IPropertyObject
        {
            GetList(name).Add(value);
            OnPropertyChanged(name);
        }

        public void RemovePropertyListValue<T>(string name, T value) where T : class, IPropertyObject
        {
            if (GetList(name).Remove(value))
            {
                OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// Copies the set simple values that are not property objects into the same declared
        /// properties of this object, except the ignored names.
        /// </summary>
        public void InsertPrimitivePropertiesFrom(IPropertyObject propertyObject, params string[] propertyIgnoreArray)
        {
            foreach (var item in propertyObject.Properties)
            {
                var source = item.Value as ISimpleValueProperty;
                if (source != null && source.Value != null && !(source.Value is IPropertyObject) && HasProperty(item.Key) && !propertyIgnoreArray.Contains(item.Key))
                {
                    SetPropertyValue(item.Key, source.Value);
                }
            }
        }

        /// <summary>
        /// Fills the properties this object declares from the source; set values and non-empty lists
        /// are kept unless replaceExistingValues is true.
        /// </summary>
        public void InsertFrom(PropertyObject sourceObject, bool replaceExistingValues = false)
        {
            foreach (var item in sourceObject.Properties.Where(x => HasProperty(x.Key)))
            {
                var sourceList = item.Value as ListValueProperty;
                if (sourceList != null)
                {
                    if (replaceExistingValues || GetList(item.Key).Count == 0)
                    {
                        SetPropertyArray(item.Key, sourceList.ToArray());
                    }
                }
                else if (replaceExistingValues || GetProperty<object>(item.Key, null) == null)
                {
                    SetPropertyValue(item.Key, ((ISimpleValueProperty)item.Value).Value);
                }
            }
        }

        public T Clone<T>(bool cloneListProperties, IPropertyObjectCloneCallback cloneHelper = null) where T : class, IPropertyObject
        {
            Func<object, object> copy = value => cloneHelper != null ? cloneHelper.OnPropertyValueCloning(value) : value;
            var clone = (PropertyObject)MemberwiseClone();
            clone.PropertyChanged = null;
            clone._properties = new Dictionary<string, IProperty>();
            foreach (var item in _properties)
            {
                var list = item.Value as ListValueProperty;
                if (list != null)
                {
                    var cloneList = new ListValueProperty();
                    if (cloneListProperties)
                    {
                        cloneList.AddRange(list.Select(x => (IPropertyObject)copy(x)));
                    }
                    clone._properties.Add(item.Key, cloneList);
                }
                else
                {
                    var property = (ISimpleValueProperty)item.Value;
                    clone._properties.Add(item.Key, new SimpleValueProperty(property.ValueType) { Value = copy(property.Value) });
                }
            }
            return (T)(object)clone;
        }

        /// <summary>
        /// Walks this object for the handler: VisitElement before an object's children,
        /// VisitSimpleProperty for each simple value, property objects and list items in declaration
        /// order, then VisitElementChildsCompleted. The stack holds the parents of the visited
        /// object, and each call gets the parameter the previous one returned; the last one is
        /// returned.
        /// </summary>
        public TParameter Walk<TSource, TParameter>(IObjectGraphElementVisitHandler<TSource, TParameter> handler, TParameter parameter) where TSource : IPropertyObject where TParameter : IPropertyObject
        {
            return Walk(handler, new Stack<TSource>(), (TSource)(object)this, null, parameter);
        }

        private static TParameter Walk<TSource, TParameter>(IObjectGraphElementVisitHandler<TSource, TParameter> handler, Stack<TSource> parentObjectStack, TSource propertyObject, string propertyName, TParameter parameter) where TSource : IPropertyObject where TParameter : IPropertyObject
        {
            parameter = handler.VisitElement(parentObjectStack, propertyObject, propertyName, parameter);
            parentObjectStack.Push(propertyObject);
            foreach (var item in propertyObject.Properties)
            {
                var list = item.Value as ListValueProperty;
                if (list != null)
                {
                    foreach (TSource child in list)
                    {
                        parameter = Walk(handler, parentObjectStack, child, item.Key, parameter);
                    }
                    continue;
                }
                object value = ((ISimpleValueProperty)item.Value).Value;
                parameter = value is TSource
                    ? Walk(handler, parentObjectStack, (TSource)value, item.Key, parameter)
                    : handler.VisitSimpleProperty(parentObjectStack, item.Key, parameter);
            }
            parentObjectStack.Pop();
            return handler.VisitElementChildsCompleted(parentObjectStack, propertyObject, propertyName, parameter);
        }

        private ListValueProperty GetList(string name)
        {
            return (ListValueProperty)_properties[name];
        }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            if (_propertyObjectChangedHandler != null)
            {
                _propertyObjectChangedHandler.OnElementPropertyChanged(this, name);
            }
        }
    }
}
