namespace Scada.WebEngine.Data.InstanceModel
{
    /// <summary>
    /// Marks the property objects of the run-time instance model.
    /// </summary>
    public interface IInstance : IPropertyObject
    {
    }
}
