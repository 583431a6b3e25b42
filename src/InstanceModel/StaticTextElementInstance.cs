/*
 * Describes a fixed-text element as ten named, typed properties stored by the ElementInstance
 * base. The constructor declares each key, and each public property forwards to GetProperty or
 * SetPropertyValue with the same literal string. The text comes from the Text string property.
 * Blinking, colours, word-break and font can be read back, while the two alignment values have
 * only setters.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class StaticTextElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and is passed unchanged to the base constructor.
        /// </summary>
        public StaticTextElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<Boolean>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            // Text is the only content key here, and unlike the dynamic text element this class
            // declares no Value.
            DeclareProperty<String>("Text");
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
        /// HorizontalAlign and VerticalAlign are write-only, so alignment can be set but not read
        /// through this class.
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

        /// <summary>
        /// The getter falls back to null, so callers that render the text must handle null as well
        /// as an empty string.
        /// </summary>
        public String Text
        {
            get { return GetProperty<String>("Text", null); }
            set { SetPropertyValue<String>("Text", value); }
        }
    }
}
