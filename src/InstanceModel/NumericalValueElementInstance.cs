/*
 * Describes an element that shows a numeric value with a unit, as thirteen named, typed properties
 * stored by the ElementInstance base. The constructor declares each key with its type, and the
 * public properties forward to GetProperty or SetPropertyValue under matching literal names. Value
 * is untyped, and UnitValue is a separate string. The text and background blink flags are
 * distinct, and the alignment values have only setters.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class NumericalValueElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and goes unchanged to the base constructor.
        /// </summary>
        public NumericalValueElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("TextBlinking");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            // Value is declared as Object even on this numeric element, so the class does not
            // enforce a numeric type.
            DeclareProperty<Object>("Value");
            DeclareProperty<Boolean>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<IFontInstance>("Font");
            DeclareProperty<Boolean>("IsSetValueEnabled");
            // UnitValue is stored apart from Value, so changing one never changes the other.
            DeclareProperty<String>("UnitValue");
        }

        public Boolean TextBlinking
        {
            get { return GetProperty<Boolean>("TextBlinking", false); }
            set { SetPropertyValue<Boolean>("TextBlinking", value); }
        }

        public ColorInstance TextColor
        {
            get { return GetProperty<ColorInstance>("TextColor", null); }
            set { SetPropertyValue<ColorInstance>("TextColor", value); }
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

        /// <summary>
        /// Returns null as the fallback, so a reader must handle null before treating the value as
        /// a number.
        /// </summary>
        public Object Value
        {
            get { return GetProperty<Object>("Value", null); }
            set { SetPropertyValue<Object>("Value", value); }
        }

        public Boolean Wordbreak
        {
            get { return GetProperty<Boolean>("Wordbreak", false); }
            set { SetPropertyValue<Boolean>("Wordbreak", value); }
        }

        /// <summary>
        /// HorizontalAlign and VerticalAlign are write-only here.
        /// </summary>
        public int HorizontalAlign
        {
            set { SetPropertyValue<int>("HorizontalAlign", value); }
        }

        public int VerticalAlign
        {
            set { SetPropertyValue<int>("VerticalAlign", value); }
        }

        public IFontInstance Font
        {
            get { return GetProperty<IFontInstance>("Font", null); }
            set { SetPropertyValue<IFontInstance>("Font", value); }
        }

        public Boolean IsSetValueEnabled
        {
            get { return GetProperty<Boolean>("IsSetValueEnabled", false); }
            set { SetPropertyValue<Boolean>("IsSetValueEnabled", value); }
        }

        /// <summary>
        /// The getter's fallback is null rather than an empty string.
        /// </summary>
        public String UnitValue
        {
            get { return GetProperty<String>("UnitValue", null); }
            set { SetPropertyValue<String>("UnitValue", value); }
        }
    }
}
