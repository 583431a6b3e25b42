using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Модель элемента Circle
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class CircleElementTemplate : NativeElementTemplate
    {
        #region Конструкторы

        /// <summary>
        /// Создает новый шаблон элемента Circle
        /// </summary>
        public CircleElementTemplate()
        {
            // Each name here must exactly match a property below, because accessors fetch by the
            // same nameof string.
            DeclareProperty<VarBindingTemplate>(nameof(LnClVariable));
            DeclareProperty<int>(nameof(LineWidth));
            DeclareProperty<int>(nameof(LineType));
            DeclareProperty<ColorRefTemplate>(nameof(LineColorEx));
            // Fill pattern and lighting are integer codes, stored write-only.
            DeclareProperty<int>(nameof(FillPattern));
            DeclareProperty<int>(nameof(Lightning));
            // The two background colours each have their own binding: BkClVariable with BackColor,
            // and BkCl2Variable with BackColor2.
            DeclareProperty<VarBindingTemplate>(nameof(BkCl2Variable));
            DeclareProperty<ColorRefTemplate>(nameof(BackColor2));
            // The gradient offset and angle are write-only integers stored alongside the second
            // colour.
            DeclareProperty<int>(nameof(ColorGradientOffset));
            DeclareProperty<int>(nameof(ColorGradientAngle));
            DeclareProperty<VarBindingTemplate>(nameof(BkClVariable));
            DeclareProperty<ColorRefTemplate>(nameof(BackColor));
            // The movement, rotation and scaling ranges follow the same physical-to-screen pairing
            // as LineElementTemplate, and every range end defaults to 0.
            DeclareProperty<Double>(nameof(XVarMin));
            DeclareProperty<Double>(nameof(XVarMax));
            DeclareProperty<int>(nameof(XViewMin));
            DeclareProperty<int>(nameof(XViewMax));
            DeclareProperty<Double>(nameof(YVarMin));
            DeclareProperty<Double>(nameof(YVarMax));
            DeclareProperty<int>(nameof(YViewMin));
            DeclareProperty<int>(nameof(YViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVar));
            DeclareProperty<VarBindingTemplate>(nameof(YVar));
            DeclareProperty<Double>(nameof(TwistVarMin));
            DeclareProperty<Double>(nameof(TwistVarMax));
            DeclareProperty<int>(nameof(TwistViewMin));
            DeclareProperty<int>(nameof(TwistViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            DeclareProperty<Double>(nameof(XZoomVarMin));
            DeclareProperty<Double>(nameof(XZoomVarMax));
            DeclareProperty<int>(nameof(XZoomViewMin));
            DeclareProperty<int>(nameof(XZoomViewMax));
            DeclareProperty<Double>(nameof(YZoomVarMin));
            DeclareProperty<Double>(nameof(YZoomVarMax));
            DeclareProperty<int>(nameof(YZoomViewMin));
            DeclareProperty<int>(nameof(YZoomViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVarZoom));
            DeclareProperty<VarBindingTemplate>(nameof(YVarZoom));
            // Blink and visibility are declared last here, unlike in the line template; order only
            // matters to the base store if it keeps declaration order.
            DeclareProperty<bool>(nameof(UseBlinkColor));
            DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            DeclareProperty<bool>(nameof(VisibilityFromLimit));
            DeclareProperty<Double>(nameof(VisibilityFrom));
            DeclareProperty<Double>(nameof(VisibilityTo));
            DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
        }
        #endregion
        /// <summary>
        /// Выбор переменной цвета
        /// </summary>
        public VarBindingTemplate LnClVariable
        {
            // Null when unbound, so the outline keeps the static LineColorEx.
            get { return GetProperty(nameof(LnClVariable), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(LnClVariable), value); }
        }

        /// <summary>
        /// Устанавливает ширину линии
        /// </summary>
        public int LineWidth
        {
            set { SetPropertyValue(nameof(LineWidth), value); }
        }

        /// <summary>
        /// Устанавливает тип линии
        /// </summary>
        public int LineType
        {
            set { SetPropertyValue(nameof(LineType), value); }
        }

        /// <summary>
        /// Устанавливает цвет
        /// </summary>
        public ColorRefTemplate LineColorEx
        {
            get { return GetProperty(nameof(LineColorEx), (ColorRefTemplate)null); }

            set { SetPropertyValue(nameof(LineColorEx), value); }
        }

        /// <summary>
        /// Устанавливает тип заливки
        /// </summary>
        public int FillPattern
        {
            set { SetPropertyValue(nameof(FillPattern), value); }
        }

        /// <summary>
        /// Устанавливает тип освещения
        /// </summary>
        public int Lightning
        {
            set { SetPropertyValue(nameof(Lightning), value); }
        }

        /// <summary>
        /// Выбор переменной второго цвета
        /// </summary>
        public VarBindingTemplate BkCl2Variable
        {
            get { return GetProperty(nameof(BkCl2Variable), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(BkCl2Variable), value); }
        }

        /// <summary>
        /// Устанавливает цвет
        /// </summary>
        public ColorRefTemplate BackColor2
        {
            // Null when unset, so code reading it must handle a missing second gradient colour.
            get { return GetProperty(nameof(BackColor2), (ColorRefTemplate)null); }

            set { SetPropertyValue(nameof(BackColor2), value); }
        }

        /// <summary>
        /// Устанавливает смещение градиента
        /// </summary>
        public int ColorGradientOffset
        {
            set { SetPropertyValue(nameof(ColorGradientOffset), value); }
        }

        /// <summary>
        /// Устанавливает угол наклона линии градиента
        /// </summary>
        public int ColorGradientAngle
        {
            set { SetPropertyValue(nameof(ColorGradientAngle), value); }
        }

        /// <summary>
        /// Выбор переменной первого цвета
        /// </summary>
        public VarBindingTemplate BkClVariable
        {
            get { return GetProperty(nameof(BkClVariable), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(BkClVariable), value); }
        }

        /// <summary>
        /// Устанавливает цвет
        /// </summary>
        public ColorRefTemplate BackColor
        {
            // The primary fill colour reads as null when it has never been stored.
            get { return GetProperty(nameof(BackColor), (ColorRefTemplate)null); }

            set { SetPropertyValue(nameof(BackColor), value); }
        }

        /// <summary>
        /// Нижняя граница значения X-координаты (физ)
        /// </summary>
        public double XVarMin
        {
            // Equal VarMin and VarMax give a zero-width range, and nothing here prevents that.
            get { return GetProperty(nameof(XVarMin), (double)0); }

            set { SetPropertyValue(nameof(XVarMin), value); }
        }

        /// <summary>
        /// Верхняя граница значения X-координаты (физ)
        /// </summary>
        public double XVarMax
        {
            get { return GetProperty(nameof(XVarMax), (double)0); }

            set { SetPropertyValue(nameof(XVarMax), value); }
        }

        /// <summary>
        /// Координата нулевого значения X-координаты
        /// </summary>
        public int XViewMin
        {
            set { SetPropertyValue(nameof(XViewMin), value); }
        }

        /// <summary>
        /// Координата максимального значения X-координаты
        /// </summary>
        public int XViewMax
        {
            set { SetPropertyValue(nameof(XViewMax), value); }
        }

        /// <summary>
        /// Нижняя граница значения Y-координаты (физ)
        /// </summary>
        public double YVarMin
        {
            get { return GetProperty(nameof(YVarMin), (double)0); }

            set { SetPropertyValue(nameof(YVarMin), value); }
        }

        /// <summary>
        /// Верхняя граница значения Y-координаты (физ)
        /// </summary>
        public double YVarMax
        {
            get { return GetProperty(nameof(YVarMax), (double)0); }

            set { SetPropertyValue(nameof(YVarMax), value); }
        }

        /// <summary>
        /// Координата нулевого значения Y-координаты
        /// </summary>
        public int YViewMin
        {
            set { SetPropertyValue(nameof(YViewMin), value); }
        }

        /// <summary>
        /// Координата максимального значения Y-координаты
        /// </summary>
        public int YViewMax
        {
            set { SetPropertyValue(nameof(YViewMax), value); }
        }

        /// <summary>
        /// Выбор переменной координаты X
        /// </summary>
        public VarBindingTemplate XVar
        {
            get { return GetProperty(nameof(XVar), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(XVar), value); }
        }

        /// <summary>
        /// Выбор переменной координаты Y
        /// </summary>
        public VarBindingTemplate YVar
        {
            get { return GetProperty(nameof(YVar), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(YVar), value); }
        }

        /// <summary>
        /// Нижняя граница значения угла поворота (физ)
        /// </summary>
        public double TwistVarMin
        {
            // Physical rotation bounds; TwistViewMin and TwistViewMax hold the matching angles.
            get { return GetProperty(nameof(TwistVarMin), (double)0); }

            set { SetPropertyValue(nameof(TwistVarMin), value); }
        }

        /// <summary>
        /// Верхняя граница значения угла поворота (физ)
        /// </summary>
        public double TwistVarMax
        {
            get { return GetProperty(nameof(TwistVarMax), (double)0); }

            set { SetPropertyValue(nameof(TwistVarMax), value); }
        }

        /// <summary>
        /// Значение угла в первой точке шкалы
        /// </summary>
        public int TwistViewMin
        {
            set { SetPropertyValue(nameof(TwistViewMin), value); }
        }

        /// <summary>
        /// Значение угла в последней точке шкалы
        /// </summary>
        public int TwistViewMax
        {
            set { SetPropertyValue(nameof(TwistViewMax), value); }
        }

        /// <summary>
        /// Выбор переменной угла поворота 
        /// </summary>
        public VarBindingTemplate TwistVar
        {
            get { return GetProperty(nameof(TwistVar), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(TwistVar), value); }
        }

        /// <summary>
        /// Нижняя граница значения X-масштаба (физ)
        /// </summary>
        public double XZoomVarMin
        {
            // Zoom bounds default to 0 just like the coordinate bounds.
            get { return GetProperty(nameof(XZoomVarMin), (double)0); }

            set { SetPropertyValue(nameof(XZoomVarMin), value); }
        }

        /// <summary>
        /// Верхняя граница значения X-масштаба (физ)
        /// </summary>
        public double XZoomVarMax
        {
            get { return GetProperty(nameof(XZoomVarMax), (double)0); }

            set { SetPropertyValue(nameof(XZoomVarMax), value); }
        }

        /// <summary>
        /// Координата первой точки шкалы на экране
        /// </summary>
        public int XZoomViewMin
        {
            set { SetPropertyValue(nameof(XZoomViewMin), value); }
        }

        /// <summary>
        /// Координата последней точки шкалы на экране
        /// </summary>
        public int XZoomViewMax
        {
            set { SetPropertyValue(nameof(XZoomViewMax), value); }
        }

        /// <summary>
        /// Нижняя граница значения Y-масштаба (физ)
        /// </summary>
        public double YZoomVarMin
        {
            get { return GetProperty(nameof(YZoomVarMin), (double)0); }

            set { SetPropertyValue(nameof(YZoomVarMin), value); }
        }

        /// <summary>
        /// Верхняя граница значения Y-масштаба (физ)
        /// </summary>
        public double YZoomVarMax
        {
            get { return GetProperty(nameof(YZoomVarMax), (double)0); }

            set { SetPropertyValue(nameof(YZoomVarMax), value); }
        }

        /// <summary>
        /// Координата первой точки шкалы на экране
        /// </summary>
        public int YZoomViewMin
        {
            set { SetPropertyValue(nameof(YZoomViewMin), value); }
        }

        /// <summary>
        /// Координата последней точки шкалы на экране
        /// </summary>
        public int YZoomViewMax
        {
            set { SetPropertyValue(nameof(YZoomViewMax), value); }
        }

        /// <summary>
        /// Выбор переменной X-масштаба 
        /// </summary>
        public VarBindingTemplate XVarZoom
        {
            get { return GetProperty(nameof(XVarZoom), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(XVarZoom), value); }
        }

        /// <summary>
        /// Выбор переменной Y-масштаб
        /// </summary>
        public VarBindingTemplate YVarZoom
        {
            get { return GetProperty(nameof(YVarZoom), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(YVarZoom), value); }
        }

        /// <summary>
        /// Использовать мигание
        /// </summary>
        public bool UseBlinkColor
        {
            get { return GetProperty(nameof(UseBlinkColor), false); }

            set { SetPropertyValue(nameof(UseBlinkColor), value); }
        }

        /// <summary>
        /// Переменная
        /// </summary>
        public VarBindingTemplate BlinkVar
        {
            get { return GetProperty(nameof(BlinkVar), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(BlinkVar), value); }
        }

        /// <summary>
        /// Зависимость отображения от значения другой переменной
        /// </summary>
        public bool VisibilityFromLimit
        {
            // Off by default; only when this flag is set do VisibilityFrom and VisibilityTo apply,
            // against VisVariable.
            get { return GetProperty(nameof(VisibilityFromLimit), false); }

            set { SetPropertyValue(nameof(VisibilityFromLimit), value); }
        }

        /// <summary>
        /// Нижняя граница зоны отображения
        /// </summary>
        public double VisibilityFrom
        {
            // A lower bound greater than the upper bound leaves an empty range, and no check here
            // enforces the order.
            get { return GetProperty(nameof(VisibilityFrom), (double)0); }

            set { SetPropertyValue(nameof(VisibilityFrom), value); }
        }

        /// <summary>
        /// Верхняя граница зоны отображения
        /// </summary>
        public double VisibilityTo
        {
            get { return GetProperty(nameof(VisibilityTo), (double)0); }

            set { SetPropertyValue(nameof(VisibilityTo), value); }
        }

        /// <summary>
        /// Ссылка на переменную
        /// </summary>
        public VarBindingTemplate VisVariable
        {
            get { return GetProperty(nameof(VisVariable), (VarBindingTemplate)null); }

            set { SetPropertyValue(nameof(VisVariable), value); }
        }
    }

}
