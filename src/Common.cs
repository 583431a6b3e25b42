using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Scada.WebEngine.Data.Serializer;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Shared members of the template model and the serializer.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The template meta-model, embedded in this assembly.
        /// </summary>
        public static readonly IObjectMetaModelReference TemplateModelReference =
            new ObjectMetaModelReference(typeof(Common).Assembly, "Scada.WebEngine.Data.TemplateModel.TemplateModel.xml");

        /// <summary>
        /// Converts value to type, or to the underlying type of a Nullable; enums are converted from
        /// their number. Null, and an empty string for a type other than string, give null.
        /// </summary>
        public static object ConvertTo(object value, Type type)
        {
            Type underlyingType = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value as string == string.Empty && underlyingType != typeof(string)))
            {
                return null;
            }
            if (underlyingType.IsEnum)
            {
                return Enum.ToObject(underlyingType, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(value, underlyingType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gives the path from the outermost parent to item as type names joined by '/'; parents
        /// are listed from the nearest outward.
        /// </summary>
        public static string GetObjectPath(IEnumerable<IPropertyObject> parents, IPropertyObject item)
        {
            return string.Join("/", parents.Reverse().Concat(new[] { item }).Select(x => x.GetType().Name));
        }
    }
}
