/*
 * Describes a bar-graph element as a set of named, typed properties stored by the ElementInstance
 * base. The constructor declares nine string keys with their types, and each public property
 * forwards to GetProperty or SetPropertyValue under the same key. Getters pass a fallback as the
 * second argument: null for reference types, false for flags, and 0 for the view bounds. The
 * optional change handler is passed unchanged to the base constructor.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    /// <summary>
    /// The debugger shows each instance by its Name and ElementTypeId.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class BarGraphElementInstance : ElementInstance
    {
        public BarGraphElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            // Each key declared here is repeated as a literal in its accessor below, so renaming a
            // property means changing both strings.
            DeclareProperty<ColorInstance>("BackColor");
            // Value is declared as Object, so it can hold a boxed number, a string or any
            // reference, and readers must cast the result themselves.
            DeclareProperty<Object>("Value");
            DeclareProperty<Boolean>("IsSetValueEnabled");
            DeclareProperty<ColorInstance>("TextColor");
            DeclareProperty<IFontInstance>("Font");
            DeclareProperty<int>("Direction");
            DeclareProperty<Boolean>("ShowScale");
            DeclareProperty<Double>("ViewMin");
            DeclareProperty<Double>("ViewMax");
        }

        public ColorInstance BackColor
        {
            get { return GetProperty<ColorInstance>("BackColor", null); }
            set { SetPropertyValue<ColorInstance>("BackColor", value); }
        }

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
        /// Only a setter exists, so Direction can be assigned through this class but not read back
        /// through it.
        /// </summary>
        public int Direction
        {
            set { SetPropertyValue<int>("Direction", value); }
        }

        public Boolean ShowScale
        {
            get { return GetProperty<Boolean>("ShowScale", false); }
            set { SetPropertyValue<Boolean>("ShowScale", value); }
        }

        /// <summary>
        /// ViewMin and ViewMax both pass 0 as their getter fallback, so when both fall back they
        /// read as the same value.
        /// </summary>
        public Double ViewMin
        {
            get { return GetProperty<Double>("ViewMin", 0); }
            set { SetPropertyValue<Double>("ViewMin", value); }
        }

        public Double ViewMax
        {
            get { return GetProperty<Double>("ViewMax", 0); }
            set { SetPropertyValue<Double>("ViewMax", value); }
        }
    }
}
