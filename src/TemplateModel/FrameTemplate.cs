/*
 * Holds the settings of an application window template: an identifier, a name, a background color,
 * a foreground flag and four edge positions. Each value lives in the property store inherited from
 * Template rather than in fields. The constructor registers every name with its type through
 * DeclareProperty, and each accessor then reads or writes under the same nameof key.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Модель шаблона окна приложения
    /// </summary>
    [DebuggerDisplay("FrameName = {FrameName}")]
    public class FrameTemplate : Template
    {
        #region Конструкторы

        /// <summary>
        /// Создает новый шаблон окна приложения
        /// </summary>
        public FrameTemplate()
        {
            // Using nameof for the key keeps a declaration and its accessor in step if a property
            // is renamed.
            DeclareProperty<string>(nameof(FrameId));
            DeclareProperty<string>(nameof(FrameName));
            DeclareProperty<ColorRefTemplate>(nameof(BackgroundColor));
            DeclareProperty<bool>(nameof(ShowForeground));
            // The four edge positions are declared as int but have only setters, so this class
            // stores them without offering a way to read them back.
            DeclareProperty<int>(nameof(PosLeft));
            DeclareProperty<int>(nameof(PosRight));
            DeclareProperty<int>(nameof(PosTop));
            DeclareProperty<int>(nameof(PosBottom));
        }
        #endregion

        /// <summary>
        /// Идентификатор окна приложения
        /// </summary>
        public string FrameId
        {
            // The typed null cast lets the generic call infer string as the value type.
            get { return GetProperty(nameof(FrameId), (string)null); }

            set { SetPropertyValue(nameof(FrameId), value); }
        }

        /// <summary>
        /// Имя окна приложения
        /// </summary>
        public string FrameName
        {
            get { return GetProperty(nameof(FrameName), (string)null); }

            set { SetPropertyValue(nameof(FrameName), value); }
        }

        /// <summary>
        /// Цвет фона
        /// </summary>
        public ColorRefTemplate BackgroundColor
        {
            get { return GetProperty(nameof(BackgroundColor), (ColorRefTemplate)null); }

            set { SetPropertyValue(nameof(BackgroundColor), value); }
        }

        /// <summary>
        /// Показать переднюю сторону
        /// </summary>
        public bool ShowForeground
        {
            // False is passed here as the second argument, matching the bool default.
            get { return GetProperty(nameof(ShowForeground), false); }

            set { SetPropertyValue(nameof(ShowForeground), value); }
        }

        /// <summary>
        /// Левое положение
        /// </summary>
        public int PosLeft
        {
            set { SetPropertyValue(nameof(PosLeft), value); }
        }

        /// <summary>
        /// Правое
        /// </summary>
        public int PosRight
        {
            set { SetPropertyValue(nameof(PosRight), value); }
        }

        /// <summary>
        /// Верхнее положение
        /// </summary>
        public int PosTop
        {
            set { SetPropertyValue(nameof(PosTop), value); }
        }

        /// <summary>
        /// Нижнее
        /// </summary>
        public int PosBottom
        {
            set { SetPropertyValue(nameof(PosBottom), value); }
        }
    }
}
