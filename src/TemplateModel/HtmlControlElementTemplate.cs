using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Represents a template of the HTML control element.
    /// <para>Representiert eine Vorlage für das HTML-Steuerungselement.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class HtmlControlElementTemplate : StaticControlElementTemplate
    {
    }
}
