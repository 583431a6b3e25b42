/*
 * Element template extending ITemplate with a settable id, name, start position, and integer width
 * and height.
 */
namespace Scada.WebEngine.Data.TemplateModel
{
    public interface IElementTemplate : ITemplate
    {
        string ElementId { get; set; }
        string Name { get; set; }
        int StartX { get; set; }
        int StartY { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }
}
