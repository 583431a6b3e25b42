/*
 * Describes a filled polygon element as thirteen named, typed properties stored by the
 * ElementInstance base. The constructor declares the keys, and each public property forwards to
 * GetProperty or SetPropertyValue with the same literal string. Fill is described by two colours,
 * a pattern and gradient values, and the outline by a width, a line type and a colour. The shape's
 * points are kept as one Coordinates string. Six integer properties have only setters.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class PolygonElementInstance : ElementInstance
    {
        /// <summary>
        /// The handler argument is optional and is passed to the base constructor unchanged.
        /// </summary>
        public PolygonElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            // FillPattern, Lightning and both gradient values are ints with no getters, so callers
            // can only assign them through this class.
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            DeclareProperty<ColorInstance>("BackColor2");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<ColorInstance>("LineColorEx");
            // Coordinates is held as a single String, and this class does not parse or validate
            // its contents.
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
        /// Write-only, as are Lightning, ColorGradientOffset and ColorGradientAngle below.
        /// </summary>
        public int FillPattern
        {
            set { SetPropertyValue<int>("FillPattern", value); }
        }

        public int Lightning
        {
            set { SetPropertyValue<int>("Lightning", value); }
        }

        public int ColorGradientOffset
        {
            set { SetPropertyValue<int>("ColorGradientOffset", value); }
        }

        public int ColorGradientAngle
        {
            set { SetPropertyValue<int>("ColorGradientAngle", value); }
        }

        public ColorInstance BackColor2
        {
            get { return GetProperty<ColorInstance>("BackColor2", null); }
            set { SetPropertyValue<ColorInstance>("BackColor2", value); }
        }

        /// <summary>
        /// LineWidth and LineType have only setters, while LineColorEx can be read back.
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
        /// The getter's fallback is null, so a polygon with no stored points reads as null rather
        /// than an empty string.
        /// </summary>
        public String Coordinates
        {
            get { return GetProperty<String>("Coordinates", null); }
            set { SetPropertyValue<String>("Coordinates", value); }
        }
    }
}
