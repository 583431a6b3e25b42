/*
 * Describes a text element that shows a changing value, as twelve named, typed properties stored
 * by the ElementInstance base. The constructor declares the keys, and each public property
 * forwards to GetProperty or SetPropertyValue with the same literal string. The element has
 * separate flags for blinking the text and blinking the background, along with an untyped Value
 * and an IsSetValueEnabled flag. The two alignment properties have only setters.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class DynamicTextElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and is passed to the base constructor unchanged.
        /// </summary>
        public DynamicTextElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            // TextBlinking and Blinking are separate keys, so the text and the element each carry
            // their own blink flag.
            DeclareProperty<Boolean>("TextBlinking");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<Boolean>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<IFontInstance>("Font");
            // Value is declared as Object, so its stored type is not fixed by this class, and
            // readers must cast it.
            DeclareProperty<Object>("Value");
            DeclareProperty<Boolean>("IsSetValueEnabled");
        }

        /// <summary>
        /// Both flag getters pass false as their fallback, so an unset flag reads the same as
        /// false.
        /// </summary>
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

        public Boolean Wordbreak
        {
            get { return GetProperty<Boolean>("Wordbreak", false); }
            set { SetPropertyValue<Boolean>("Wordbreak", value); }
        }

        /// <summary>
        /// Only a setter is declared for HorizontalAlign and VerticalAlign, so these cannot be read
        /// back through this class.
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

        /// <summary>
        /// The getter passes null as its fallback, so a Value that was never set cannot be told
        /// apart from one stored as null.
        /// </summary>
        public Object Value
        {
            get { return GetProperty<Object>("Value", null); }
            set { SetPropertyValue<Object>("Value", value); }
        }

        public Boolean IsSetValueEnabled
        {
            get { return GetProperty<Boolean>("IsSetValueEnabled", false); }
            set { SetPropertyValue<Boolean>("IsSetValueEnabled", value); }
        }
    }
}
