namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Marks the property objects of the template model.
    /// </summary>
    public interface ITemplate : IPropertyObject
    {
    }
}
