using System;
using System.Collections.Generic;
using System.Globalization;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    internal partial class ObjectModelSelectorCache
    {
        /// <summary>
        /// Chooses the entity for an object being serialized, as <c>Get(attributes)</c> does, from
        /// the object's value of the mapping property.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">If <paramref name="propertyObject"/> is null.</exception>
        internal ObjectModelEntityCache Get(IPropertyObject propertyObject)
        {
            ArgumentValidation.Validate("propertyObject", propertyObject);

            var attributes = new Dictionary<string, string>();
            object mappingValue = _mappingGroup != null ? propertyObject.GetProperty<object>(_mappingGroup.MappingProperty, null) : null;
            if (mappingValue != null)
            {
                attributes.Add(_mappingGroup.MappingProperty, Convert.ToInt32(mappingValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return Get(attributes);
        }
    }
}
