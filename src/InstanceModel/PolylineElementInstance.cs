/*
 * Describes a polyline element as eleven named, typed properties stored by the ElementInstance
 * base. The constructor declares each key with its type, and the public properties forward to
 * GetProperty or SetPropertyValue with matching literal names. Line style covers a width, a type,
 * a colour, a cap scale and separate start and end caps, and the points are kept as one
 * Coordinates string.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class PolylineElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and is passed unchanged to the base constructor.
        /// </summary>
        public PolylineElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<ColorInstance>("LineColorEx");
            // LineCapScale is a Double, while LineCapStart and LineCapEnd are ints, so the start
            // and end caps are set independently.
            DeclareProperty<Double>("LineCapScale");
            DeclareProperty<int>("LineCapStart");
            DeclareProperty<int>("LineCapEnd");
            DeclareProperty<String>("Coordinates");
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
        /// LineWidth and LineType have only setters, so they cannot be read back through this
        /// class.
        /// </summary>
        public int LineWidth
        {
            set { SetPropertyValue<int>("LineWidth", value); }
        }

        public int LineType
        {
            set { SetPropertyValue<int>("LineType", value); }
        }

        public ColorInstance LineColorEx
        {
            get { return GetProperty<ColorInstance>("LineColorEx", null); }
            set { SetPropertyValue<ColorInstance>("LineColorEx", value); }
        }

        /// <summary>
        /// The getter passes 0 as its fallback.
        /// </summary>
        public Double LineCapScale
        {
            get { return GetProperty<Double>("LineCapScale", 0); }
            set { SetPropertyValue<Double>("LineCapScale", value); }
        }

        /// <summary>
        /// LineCapStart and LineCapEnd are write-only here.
        /// </summary>
        public int LineCapStart
        {
            set { SetPropertyValue<int>("LineCapStart", value); }
        }

        public int LineCapEnd
        {
            set { SetPropertyValue<int>("LineCapEnd", value); }
        }

        /// <summary>
        /// The value is kept as a single string, and its getter falls back to null.
        /// </summary>
        public String Coordinates
        {
            get { return GetProperty<String>("Coordinates", null); }
            set { SetPropertyValue<String>("Coordinates", value); }
        }
    }
}
