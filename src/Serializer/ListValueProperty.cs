using System.Collections.Generic;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Property holding a list of property objects, declared as an array of a property object type.
    /// </summary>
    public class ListValueProperty : List<IPropertyObject>, IProperty
    {
    }
}
