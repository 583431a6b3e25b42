/*
 * Describes one state entry of a combined element: a long value with a long mask, a text-or-bitmap
 * string, foreground and background colours, and a nested EmbeddedElementInstance symbol.
 * CombinedElementInstance holds an array of these under States.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    [System.Diagnostics.DebuggerDisplay("Value = {Value}")]
    public class StateInstance : Instance
    {
        public StateInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            // Value and ValueMask are both declared and accessed as long, so all 64 bits of each
            // are kept.
            DeclareProperty<long>("Value");
            DeclareProperty<long>("ValueMask");
            DeclareProperty<string>("TextOrBitmap");
            DeclareProperty<ColorInstance>("Color");
            DeclareProperty<ColorInstance>("BkColor");
            // Symbol stores another instance object, so a state can carry a whole embedded element
            // besides its colours.
            DeclareProperty<EmbeddedElementInstance>("Symbol");
        }

        public long Value { get { return GetProperty<long>("Value"); } set { SetPropertyValue<long>("Value", value); } }
        public long ValueMask { get { return GetProperty<long>("ValueMask"); } set { SetPropertyValue<long>("ValueMask", value); } }
        /// <summary>
        /// TextOrBitmap is one string for both cases; this class does not record which of the two
        /// it holds.
        /// </summary>
        public string TextOrBitmap { get { return GetProperty<string>("TextOrBitmap"); } set { SetPropertyValue<string>("TextOrBitmap", value); } }
        public ColorInstance Color { get { return GetProperty<ColorInstance>("Color"); } set { SetPropertyValue<ColorInstance>("Color", value); } }
        public ColorInstance BkColor { get { return GetProperty<ColorInstance>("BkColor"); } set { SetPropertyValue<ColorInstance>("BkColor", value); } }
        public EmbeddedElementInstance Symbol { get { return GetProperty<EmbeddedElementInstance>("Symbol"); } set { SetPropertyValue<EmbeddedElementInstance>("Symbol", value); } }
    }
}
