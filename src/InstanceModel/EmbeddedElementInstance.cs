/*
 * Describes an element that holds other elements, together with blink and background colour
 * properties, all stored by the ElementInstance base. The constructor declares the keys, and each
 * accessor forwards to the base by literal name. Child elements are declared as an ElementInstance
 * array but exposed only as a read-only sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Scada.WebEngine.Data.InstanceModel
{
    [DebuggerDisplay("Name = {Name}, ElementTypeId = {ElementTypeId}")]
    public class EmbeddedElementInstance : ElementInstance
    {
        /// <summary>
        /// Elements is declared here with the array type ElementInstance[], which differs from the
        /// IEnumerable type of the property below.
        /// </summary>
        public EmbeddedElementInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null) : base(propertyObjectChangedHandler)
        {
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<Boolean>("UseBlinkColor");
            DeclareProperty<ColorInstance>("BlinkingBackColor");
            DeclareProperty<ColorInstance>("BackColor");
            // No setter exists for this key in this class, so the child list can only be filled
            // through the base's own property methods.
            DeclareProperty<ElementInstance[]>("Elements");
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
        /// Reads through GetPropertyArray rather than GetProperty and has no setter, so callers can
        /// enumerate children but cannot assign the list here.
        /// </summary>
        public IEnumerable<ElementInstance> Elements
        {
            get { return GetPropertyArray<ElementInstance>("Elements"); }
        }
    }
}
