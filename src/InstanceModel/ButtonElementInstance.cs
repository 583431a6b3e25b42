/*
 * Describes a button element as a set of named, typed properties stored by the ElementInstance
 * base. The constructor declares thirty-two keys, covering blink colours, text layout, click
 * actions, per-corner rounding, border and fill styles, two text strings and a graphic file. Each
 * public property forwards to GetProperty or SetPropertyValue with the matching literal key.
 * Several integer properties have only setters. The enum-typed getters pass a named enum member as
 * their fallback.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ButtonElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and is passed unchanged to the base constructor before
        /// any property is declared.
        /// </summary>
        public ButtonElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            // The declared type here must agree with the type argument in the matching accessor,
            // since both name the same key.
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<Boolean>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            DeclareProperty<ColorInstance>("BackColor2");
            DeclareProperty<String>("ExecFunctionName");
            // Declared as int? rather than int, so a stored null is distinct from 0, and the
            // getter's fallback is also null.
            DeclareProperty<int?>("ExecScreenFunctionId");
            // Typed int, not Boolean, and the matching property below has no getter.
            DeclareProperty<int>("OpenUrlInNewContext");
            DeclareProperty<Boolean>("CornerProportional");
            // Eight corner values form one X/Y pair for each corner, in the order left-top,
            // right-top, right-bottom and left-bottom. They sit beside CornerProportional, and
            // none of the eight has a getter.
            DeclareProperty<int>("CornerLeftTopX");
            DeclareProperty<int>("CornerLeftTopY");
            DeclareProperty<int>("CornerRightTopX");
            DeclareProperty<int>("CornerRightTopY");
            DeclareProperty<int>("CornerRightBottomX");
            DeclareProperty<int>("CornerRightBottomY");
            DeclareProperty<int>("CornerLeftBottomX");
            DeclareProperty<int>("CornerLeftBottomY");
            // These two enum keys use BtnStyleBorderTypes and BtnStyleFillTypes, and each getter
            // names its own fallback member.
            DeclareProperty<BtnStyleBorderTypes>("BtnStyleBorder");
            DeclareProperty<ColorInstance>("BorderColor");
            DeclareProperty<BtnStyleFillTypes>("BtnStyleFill");
            DeclareProperty<Boolean>("BtnStyleInvert");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            // Text1 and Text2 are stored under separate keys, so setting one leaves the other
            // unchanged.
            DeclareProperty<String>("Text1");
            DeclareProperty<String>("Text2");
            DeclareProperty<String>("FileName");
            // GraphicSize is enum-typed, and its getter falls back to GraphicSizes.Adjusted.
            DeclareProperty<GraphicSizes>("GraphicSize");
        }

        public Boolean Blinking
        {
            get { return GetProperty<Boolean>("Blinking", false); }
            set { SetPropertyValue<Boolean>("Blinking", value); }
        }

        public Boolean UseBlinkColor
        {
            get { return GetProperty<Boolean>("UseBlinkColor", false); }
            set { SetPropertyValue<Boolean>("UseBlinkColor", value); }
        }

        public ColorInstance BlinkingBackColor
        {
            get { return GetProperty<ColorInstance>("BlinkingBackColor", null); }
            set { SetPropertyValue<ColorInstance>("BlinkingBackColor", value); }
        }

        public ColorInstance BackColor
        {
            get { return GetProperty<ColorInstance>("BackColor", null); }
            set { SetPropertyValue<ColorInstance>("BackColor", value); }
        }

        public Boolean Wordbreak
        {
            get { return GetProperty<Boolean>("Wordbreak", false); }
            set { SetPropertyValue<Boolean>("Wordbreak", value); }
        }

        /// <summary>
        /// HorizontalAlign and VerticalAlign have only setters, so alignment can be written through
        /// this class but not read back through it.
        /// </summary>
        public int HorizontalAlign
        {
            set { SetPropertyValue<int>("HorizontalAlign", value); }
        }

        public int VerticalAlign
        {
            set { SetPropertyValue<int>("VerticalAlign", value); }
        }

        public ColorInstance TextColor
        {
            get { return GetProperty<ColorInstance>("TextColor", null); }
            set { SetPropertyValue<ColorInstance>("TextColor", value); }
        }

        public IFontInstance Font
        {
            get { return GetProperty<IFontInstance>("Font", null); }
            set { SetPropertyValue<IFontInstance>("Font", value); }
        }

        public ColorInstance BackColor2
        {
            get { return GetProperty<ColorInstance>("BackColor2", null); }
            set { SetPropertyValue<ColorInstance>("BackColor2", value); }
        }

        public String ExecFunctionName
        {
            get { return GetProperty<String>("ExecFunctionName", null); }
            set { SetPropertyValue<String>("ExecFunctionName", value); }
        }

        /// <summary>
        /// Returns null as the fallback, so a caller cannot tell from the value alone whether an id
        /// was stored as null or never set.
        /// </summary>
        public int? ExecScreenFunctionId
        {
            get { return GetProperty<int?>("ExecScreenFunctionId", null); }
            set { SetPropertyValue<int?>("ExecScreenFunctionId", value); }
        }

        /// <summary>
        /// Write-only, so OpenUrlInNewContext can be assigned but not read through this class.
        /// </summary>
        public int OpenUrlInNewContext
        {
            set { SetPropertyValue<int>("OpenUrlInNewContext", value); }
        }

        public Boolean CornerProportional
        {
            get { return GetProperty<Boolean>("CornerProportional", false); }
            set { SetPropertyValue<Boolean>("CornerProportional", value); }
        }

        /// <summary>
        /// Each corner coordinate has only a setter, so callers cannot read the rounding back
        /// through this class.
        /// </summary>
        public int CornerLeftTopX
        {
            set { SetPropertyValue<int>("CornerLeftTopX", value); }
        }

        public int CornerLeftTopY
        {
            set { SetPropertyValue<int>("CornerLeftTopY", value); }
        }

        public int CornerRightTopX
        {
            set { SetPropertyValue<int>("CornerRightTopX", value); }
        }

        public int CornerRightTopY
        {
            set { SetPropertyValue<int>("CornerRightTopY", value); }
        }

        public int CornerRightBottomX
        {
            set { SetPropertyValue<int>("CornerRightBottomX", value); }
        }

        public int CornerRightBottomY
        {
            set { SetPropertyValue<int>("CornerRightBottomY", value); }
        }

        public int CornerLeftBottomX
        {
            set { SetPropertyValue<int>("CornerLeftBottomX", value); }
        }

        public int CornerLeftBottomY
        {
            set { SetPropertyValue<int>("CornerLeftBottomY", value); }
        }

        public BtnStyleBorderTypes BtnStyleBorder
        {
            // The fallback names BtnStyleBorderTypes.Rectangle explicitly instead of using
            // default(BtnStyleBorderTypes).
            get { return GetProperty<BtnStyleBorderTypes>("BtnStyleBorder", BtnStyleBorderTypes.Rectangle); }
            set { SetPropertyValue<BtnStyleBorderTypes>("BtnStyleBorder", value); }
        }

        public ColorInstance BorderColor
        {
            get { return GetProperty<ColorInstance>("BorderColor", null); }
            set { SetPropertyValue<ColorInstance>("BorderColor", value); }
        }

        public BtnStyleFillTypes BtnStyleFill
        {
            // The fallback names BtnStyleFillTypes.Monochrome explicitly instead of relying on the
            // enum's default value.
            get { return GetProperty<BtnStyleFillTypes>("BtnStyleFill", BtnStyleFillTypes.Monochrome); }
            set { SetPropertyValue<BtnStyleFillTypes>("BtnStyleFill", value); }
        }

        public Boolean BtnStyleInvert
        {
            get { return GetProperty<Boolean>("BtnStyleInvert", false); }
            set { SetPropertyValue<Boolean>("BtnStyleInvert", value); }
        }

        /// <summary>
        /// ColorGradientOffset and ColorGradientAngle have only setters, unlike BackColor2, which
        /// can be read back.
        /// </summary>
        public int ColorGradientOffset
        {
            set { SetPropertyValue<int>("ColorGradientOffset", value); }
        }

        public int ColorGradientAngle
        {
            set { SetPropertyValue<int>("ColorGradientAngle", value); }
        }

        public String Text1
        {
            get { return GetProperty<String>("Text1", null); }
            set { SetPropertyValue<String>("Text1", value); }
        }

        public String Text2
        {
            get { return GetProperty<String>("Text2", null); }
            set { SetPropertyValue<String>("Text2", value); }
        }

        /// <summary>
        /// FileName is a plain string key, and its getter's fallback is null rather than an empty
        /// string.
        /// </summary>
        public String FileName
        {
            get { return GetProperty<String>("FileName", null); }
            set { SetPropertyValue<String>("FileName", value); }
        }

        public GraphicSizes GraphicSize
        {
            get { return GetProperty<GraphicSizes>("GraphicSize", GraphicSizes.Adjusted); }
            set { SetPropertyValue<GraphicSizes>("GraphicSize", value); }
        }
    }
}
