/*
 * Internal delegate type that maps an object array of arguments to an IPropertyObject.
 */
namespace Scada.WebEngine.Data
{
    internal delegate IPropertyObject GetDataDelegate(object[] param);
}
