namespace Scada.WebEngine.Data
{
    /// <summary>
    /// One entry of a property object's store: a simple value (ISimpleValueProperty) or a list of
    /// property objects (Serializer.ListValueProperty).
    /// </summary>
    public interface IProperty
    {
    }
}
