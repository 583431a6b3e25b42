using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents the "Subject" template.
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class SubjectTemplate : Template 
    {
        /// <summary>
        /// Gets the items with the specified key.
        /// </summary>
        public T[] GetItems<T>(string keyName) where T : IPropertyObject
        {
            // Only the first apartment that contains the key is used; matching entries in later
            // apartments are ignored.
            var subjectTemplate =
                Apartments.FirstOrDefault(x => x.Properties.ContainsKey(keyName));
            if (subjectTemplate != null)
            {
                // The stored value must be a List of IPropertyObject. Otherwise the cast throws
                // InvalidCastException, and Cast<T> throws when an element is not a T.
                return ((List<IPropertyObject>)(object)subjectTemplate.Properties[keyName]).Cast<T>().ToArray();
            }
            // A missing key gives an empty array, never null.
            return new T[]{};
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public SubjectTemplate()
        {
            DeclareProperty<string>(TemplatePropertyNames.ShortName);
            DeclareProperty<string>(TemplatePropertyNames.MainVersion);
            // Apartments are declared as an array, but they are read through GetPropertyArray as
            // an enumerable.
            DeclareProperty<ApartmentTemplate[]>(TemplatePropertyNames.Apartments);
        }

        // Properties
        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Gets or sets the short name.
        /// </summary>
        public string ShortName
        {
            get { return GetProperty<string>(TemplatePropertyNames.ShortName, null); }
            set { SetPropertyValue<string>(TemplatePropertyNames.ShortName, value); }
        }

        /// <summary>
        /// Gets or sets the main version.
        /// </summary>
        public string MainVersion
        {
            get { return GetProperty<string>(TemplatePropertyNames.MainVersion, null); }
            set { SetPropertyValue<string>(TemplatePropertyNames.MainVersion, value); }
        }

        /// <summary>
        /// Gets the template apartments.
        /// </summary>
        public IEnumerable<ApartmentTemplate> Apartments { get { return GetPropertyArray<ApartmentTemplate>(TemplatePropertyNames.Apartments); } }
    }
}
