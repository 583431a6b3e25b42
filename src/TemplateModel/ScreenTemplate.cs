using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Модель шаблона окна мнемосхемы
    /// </summary>
    [DebuggerDisplay("Title = {Title}")]
    public class ScreenTemplate : Template
    {
        #region Конструкторы

        /// <summary>
        /// Создает новый шаблон мнемосхемы
        /// </summary>
        public ScreenTemplate()
        {
            // Each name passed here must match a property below exactly, since accessors look
            // values up by that same name.
            DeclareProperty<string>(nameof(ScreenId));
            DeclareProperty<string>(nameof(Title));
            // The type is stored as the enum itself, and reads default to ScreenTypes.Standard
            // when nothing is set.
            DeclareProperty<ScreenTypes>(nameof(Type));
            DeclareProperty<string>(nameof(StartFunction));
            DeclareProperty<string>(nameof(EndFunction));
            DeclareProperty<string>(nameof(FrameId));
            DeclareProperty<ColorRefTemplate>(nameof(BackgroundColor));
            DeclareProperty<string>(nameof(BackgroundPic));
            // The picture style is declared and write-only; it is stored but never read back
            // through this class.
            DeclareProperty<int>(nameof(BackgroundPictureStyle));
            // Declared as an array of the abstract element type, so each stored entry is a
            // concrete subclass such as a line or a circle.
            DeclareProperty<ElementTemplate[]>(nameof(Elements));
        }
        #endregion

        /// <summary>
        /// Идентификатор окна мнемосхемы
        /// </summary>
        public string ScreenId
        {
            get { return GetProperty(nameof(ScreenId), (string)null); }

            set { SetPropertyValue(nameof(ScreenId), value); }
        }

        /// <summary>
        /// Имя окна мнемосхемы
        /// </summary>
        public string Title
        {
            get { return GetProperty(nameof(Title), (string)null); }

            set { SetPropertyValue(nameof(Title), value); }
        }

        /// <summary>
        /// Тип окна. Нормальное или для включения в другое
        /// </summary>
        public ScreenTypes Type
        {
            // Unset screens read as Standard, not as the enum's zero value.
            get { return GetProperty(nameof(Type), ScreenTypes.Standard); }

            set { SetPropertyValue(nameof(Type), value); }
        }

        /// <summary>
        /// Точка входа в начале перебора страниц макета
        /// </summary>
        public string StartFunction
        {
            get { return GetProperty(nameof(StartFunction), (string)null); }

            set { SetPropertyValue(nameof(StartFunction), value); }
        }

        /// <summary>
        /// Точка входа в конце перебора страниц макета
        /// </summary>
        public string EndFunction
        {
            get { return GetProperty(nameof(EndFunction), (string)null); }

            set { SetPropertyValue(nameof(EndFunction), value); }
        }

        /// <summary>
        /// Names the application window this screen belongs to and matches the FrameId of a
        /// FrameTemplate.
        /// </summary>
        public string FrameId
        {
            get { return GetProperty(nameof(FrameId), (string)null); }

            set { SetPropertyValue(nameof(FrameId), value); }
        }

        /// <summary>
        /// Фоновый цвет окна
        /// </summary>
        public ColorRefTemplate BackgroundColor
        {
            get { return GetProperty(nameof(BackgroundColor), (ColorRefTemplate)null); }

            set { SetPropertyValue(nameof(BackgroundColor), value); }
        }

        /// <summary>
        /// Имя картинки фона
        /// </summary>
        public string BackgroundPic
        {
            get { return GetProperty(nameof(BackgroundPic), (string)null); }

            set { SetPropertyValue(nameof(BackgroundPic), value); }
        }

        /// <summary>
        /// Стиль фона
        /// </summary>
        public int BackgroundPictureStyle
        {
            set { SetPropertyValue(nameof(BackgroundPictureStyle), value); }
        }

        /// <summary>
        /// Коллекция элементов мнемосхемы
        /// </summary>
        public IEnumerable<ElementTemplate> Elements
        {
            get
            {
                // Elements has no setter; the array is filled through the base property store
                // under the name Elements.
                return GetPropertyArray<ElementTemplate>(nameof(Elements));

            }
        }
    }
}
