using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Модель элемента Line
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class LineElementTemplate : NativeElementTemplate
    {
        #region Конструкторы

        /// <summary>
        /// Создает новый шаблон элемента Line
        /// </summary>
        public LineElementTemplate()
        {
            // This list repeats most of CircleElementTemplate's declarations, with fill and
            // gradient omitted and the four end-point orientations added; keep the two lists
            // aligned when a shared property changes.
            DeclareProperty<VarBindingTemplate>(nameof(LnClVariable));
            // Line width, type and cap kinds are plain integer codes, stored write-only.
            DeclareProperty<int>(nameof(LineWidth));
            DeclareProperty<int>(nameof(LineType));
            DeclareProperty<ColorRefTemplate>(nameof(LineColorEx));
            // The cap scale defaults to 0 when unset.
            DeclareProperty<double>(nameof(LineCapScale));
            DeclareProperty<int>(nameof(LineCapStart));
            DeclareProperty<int>(nameof(LineCapEnd));
            // Visibility by limit is off by default; VisibilityFrom and VisibilityTo are read
            // against the VisVariable binding only when this flag is set.
            DeclareProperty<bool>(nameof(VisibilityFromLimit));
            // Both bounds default to 0, so an enabled but unconfigured range is the single point
            // 0.
            DeclareProperty<Double>(nameof(VisibilityFrom));
            DeclareProperty<Double>(nameof(VisibilityTo));
            DeclareProperty<VarBindingTemplate>(nameof(VisVariable));
            // Blinking is off by default and depends on a BlinkVar binding.
            DeclareProperty<bool>(nameof(UseBlinkColor));
            DeclareProperty<VarBindingTemplate>(nameof(BlinkVar));
            // Each movement axis pairs a physical range (VarMin..VarMax) with a screen range
            // (ViewMin..ViewMax); for example, with X from 0 to 100 mapped to 50..250, a value of
            // 25 would sit at 100.
            DeclareProperty<Double>(nameof(XVarMin));
            DeclareProperty<Double>(nameof(XVarMax));
            // The view ends are ints, while the physical ends are doubles.
            DeclareProperty<int>(nameof(XViewMin));
            DeclareProperty<int>(nameof(XViewMax));
            DeclareProperty<Double>(nameof(YVarMin));
            DeclareProperty<Double>(nameof(YVarMax));
            DeclareProperty<int>(nameof(YViewMin));
            DeclareProperty<int>(nameof(YViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(XVar));
            DeclareProperty<VarBindingTemplate>(nameof(YVar));
            // Rotation follows the same pattern, with an angle range in place of a screen
            // coordinate range.
            DeclareProperty<Double>(nameof(TwistVarMin));
            DeclareProperty<Double>(nameof(TwistVarMax));
            DeclareProperty<int>(nameof(TwistViewMin));
            DeclareProperty<int>(nameof(TwistViewMax));
            DeclareProperty<VarBindingTemplate>(nameof(TwistVar));
            // Scaling also pairs a physical range with a screen range, for each axis.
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
            // The start and end point orientations are specific to a line and default to the
            // enum's first member.
            DeclareProperty<HorizontalOrientation>(nameof(HorizontalStartPoint));
            DeclareProperty<VerticalOrientation>(nameof(VerticalStartPoint));
            DeclareProperty<HorizontalOrientation>(nameof(HorizontalEndPoint));
            DeclareProperty<VerticalOrientation>(nameof(VerticalEndPoint));
        }
        #endregion

        /// <summary>
        /// Выбор переменной цвета
        /// </summary>
        public VarBindingTemplate LnClVariable
        {
            // An unset colour binding reads as null, so the line keeps the static colour from
            // LineColorEx.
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
        /// Устанавливает масштаб концов линии
        /// </summary>
        public double LineCapScale
        {
            get { return GetProperty(nameof(LineCapScale), (double)0); }

            set { SetPropertyValue(nameof(LineCapScale), value); }
        }

        /// <summary>
        /// Устанавливает тип начала линии
        /// </summary>
        public int LineCapStart
        {
            set { SetPropertyValue(nameof(LineCapStart), value); }
        }

        /// <summary>
        /// Устанавливает тип окончания линии
        /// </summary>
        public int LineCapEnd
        {
            set { SetPropertyValue(nameof(LineCapEnd), value); }
        }

        /// <summary>
        /// Зависимость отображения от значения другой переменной
        /// </summary>
        public bool VisibilityFromLimit
        {
            get { return GetProperty(nameof(VisibilityFromLimit), false); }

            set { SetPropertyValue(nameof(VisibilityFromLimit), value); }
        }

        /// <summary>
        /// Нижняя граница зоны отображения
        /// </summary>
        public double VisibilityFrom
        {
            // If VisibilityFrom is greater than VisibilityTo the range is empty; no check here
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
        /// Нижняя граница значения X-координаты (физ)
        /// </summary>
        public double XVarMin
        {
            // Equal VarMin and VarMax make a zero-width physical range, so any mapping between the
            // two ranges must avoid dividing by it.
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
            // Write-only, like the other view coordinates of this template.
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
            // The twist bounds are physical values, while TwistViewMin and TwistViewMax hold the
            // matching angles as integers.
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
            // The zoom bounds default to 0 just like the coordinate bounds, so a zoom binding with
            // nothing configured has a zero-width range.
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
        /// Устанавливает горизонтальную ориентацию начальной точки линии
        /// </summary>
        public HorizontalOrientation HorizontalStartPoint
        {
            // Reads default to the enum's zero member when nothing is stored.
            get { return GetProperty(nameof(HorizontalStartPoint), default(HorizontalOrientation)); }

            set { SetPropertyValue(nameof(HorizontalStartPoint), value); }
        }

        /// <summary>
        /// Устанавливает вертикальную ориентацию начальной точки линии
        /// </summary>
        public VerticalOrientation VerticalStartPoint
        {
            get { return GetProperty(nameof(VerticalStartPoint), default(VerticalOrientation)); }

            set { SetPropertyValue(nameof(VerticalStartPoint), value); }
        }

        /// <summary>
        /// Устанавливает горизонтальную ориентацию конечной точки линии
        /// </summary>
        public HorizontalOrientation HorizontalEndPoint
        {
            get { return GetProperty(nameof(HorizontalEndPoint), default(HorizontalOrientation)); }

            set { SetPropertyValue(nameof(HorizontalEndPoint), value); }
        }

        /// <summary>
        /// Устанавливает вертикальную ориентацию конечной точки линии
        /// </summary>
        public VerticalOrientation VerticalEndPoint
        {
            get { return GetProperty(nameof(VerticalEndPoint), default(VerticalOrientation)); }

            set { SetPropertyValue(nameof(VerticalEndPoint), value); }
        }
    }
}
