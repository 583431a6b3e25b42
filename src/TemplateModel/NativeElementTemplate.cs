using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Шаблон базового элемента
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public abstract class NativeElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Создает новый элемент
        /// </summary>
        public NativeElementTemplate()
        {
            // Declared after the base constructor has run, so Angle is added on top of the common
            // element properties.
            DeclareProperty<int>(nameof(Angle));
        }

        /// <summary>
        /// Устанавливает угол наклона по часовой стрелке
        /// </summary>
        public int Angle
        {
            // Write-only: the angle is stored but cannot be read back through this class.
            set { SetPropertyValue(nameof(Angle), value); }
        }
    }
}
