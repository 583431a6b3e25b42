/*
 * Describes a clock element as eight named, typed properties stored by the ElementInstance base.
 * The constructor declares the keys, and each public property forwards to GetProperty or
 * SetPropertyValue using the same literal string. HorizontalAlign, VerticalAlign and Format have
 * only setters, while the rest can be read back with a null or false fallback.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class ClockElementInstance : ElementInstance
    {
        /// <summary>
        /// The optional handler goes to the base constructor, and the eight keys are then declared
        /// in order.
        /// </summary>
        public ClockElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("Wordbreak");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            DeclareProperty<ColorInstance>("BackColor");
            // Format is an int with no getter, so only assignments to it go through this class.
            DeclareProperty<int>("Format");
            DeclareProperty<Boolean>("TwoLines");
        }

        public Boolean Wordbreak
        {
            get { return GetProperty<Boolean>("Wordbreak", false); }
            set { SetPropertyValue<Boolean>("Wordbreak", value); }
        }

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

        public ColorInstance BackColor
        {
            get { return GetProperty<ColorInstance>("BackColor", null); }
            set { SetPropertyValue<ColorInstance>("BackColor", value); }
        }

        /// <summary>
        /// Write-only, so Format can be set but not read back through this class.
        /// </summary>
        public int Format
        {
            set { SetPropertyValue<int>("Format", value); }
        }

        /// <summary>
        /// Falls back to false, so an unset TwoLines reads the same as one explicitly set to false.
        /// </summary>
        public Boolean TwoLines
        {
            get { return GetProperty<Boolean>("TwoLines", false); }
            set { SetPropertyValue<Boolean>("TwoLines", value); }
        }
    }
}
