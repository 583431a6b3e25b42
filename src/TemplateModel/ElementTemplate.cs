using Newtonsoft.Json;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Шаблон базового элемента
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public abstract class ElementTemplate : Template,  IElementTemplate
    {
        /// <summary>
        /// Создает новый элемент
        /// </summary>
        public ElementTemplate()
        {
            // Runs before any subclass constructor, so the common placement and identity
            // properties are always declared first and a subclass cannot skip them.
            DeclareProperty<HorizontalOrientation>(nameof(HorizontalOrigin));
            DeclareProperty<VerticalOrientation>(nameof(VerticalOrigin));
            DeclareProperty<ElementTypes>(nameof(ElementTypeId));
            // Both system flags default to false when unset, so an element is disabled and hidden
            // unless they are set explicitly.
            DeclareProperty<bool>(nameof(IsSystemEnabled));
            DeclareProperty<bool>(nameof(IsSystemVisible));
            DeclareProperty<string>(nameof(ElementId));
            DeclareProperty<string>(nameof(Name));
            // Position and size are stored for the template output and read back through
            // IElementTemplate.
            DeclareProperty<int>(nameof(StartX));
            DeclareProperty<int>(nameof(StartY));
            DeclareProperty<int>(nameof(Width));
            DeclareProperty<int>(nameof(Height));
        }

        /// <summary>
        /// Горизонтальная ориентация
        /// </summary>
        public HorizontalOrientation HorizontalOrigin
        {
            // An unset origin reads as the enum's default member.
            get { return GetProperty(nameof(HorizontalOrigin), default(HorizontalOrientation)); }
            set { SetPropertyValue(nameof(HorizontalOrigin), value); }
        }

        /// <summary>
        /// Вертикальная ориентация
        /// </summary>
        public VerticalOrientation VerticalOrigin
        {
            get { return GetProperty(nameof(VerticalOrigin), default(VerticalOrientation)); }
            set { SetPropertyValue(nameof(VerticalOrigin), value); }
        }

        /// <summary>
        /// Тип отображаемого элемента
        /// </summary>
        public ElementTypes ElementTypeId
        {
            // An unset type reads as default(ElementTypes), so concrete subclasses should set it
            // to their own kind.
            get { return GetProperty(nameof(ElementTypeId), default(ElementTypes)); }
            set { SetPropertyValue(nameof(ElementTypeId), value); }
        }

        /// <summary>
        /// Управление доступом к элементу
        /// </summary>
        public bool IsSystemEnabled
        {
            get { return GetProperty(nameof(IsSystemEnabled), false); }
            set { SetPropertyValue(nameof(IsSystemEnabled), value); }
        }

        /// <summary>
        /// Управление видимостью элемента
        /// </summary>
        public bool IsSystemVisible
        {
            get { return GetProperty(nameof(IsSystemVisible), false); }
            set { SetPropertyValue(nameof(IsSystemVisible), value); }
        }

        /// <summary>
        /// Уникальный идентификатор базового элемента
        /// </summary>
        public string ElementId
        {
            get { return GetProperty(nameof(ElementId), (string)null); }
            set { SetPropertyValue(nameof(ElementId), value); }
        }

        /// <summary>
        /// Имя элемента
        /// </summary>
        public string Name
        {
            get { return GetProperty(nameof(Name), (string)null); }
            set { SetPropertyValue(nameof(Name), value); }
        }

        /// <summary>
        /// Начало элемента по оси X
        /// </summary>
        public int StartX
        {
            get { return GetProperty(nameof(StartX), 0); }
            set { SetPropertyValue(nameof(StartX), value); }
        }

        /// <summary>
        /// Начало элемента по оси Y
        /// </summary>
        public int StartY
        {
            get { return GetProperty(nameof(StartY), 0); }
            set { SetPropertyValue(nameof(StartY), value); }
        }

        /// <summary>
        /// Ширина элемента
        /// </summary>
        public int Width
        {
            get { return GetProperty(nameof(Width), 0); }
            set { SetPropertyValue(nameof(Width), value); }
        }

        /// <summary>
        /// Высота элемента
        /// </summary>
        public int Height
        {
            get { return GetProperty(nameof(Height), 0); }
            set { SetPropertyValue(nameof(Height), value); }
        }


    }
}
