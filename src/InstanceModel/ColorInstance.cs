/*
 * Holds a colour string together with a double opacity, stored as declared properties on Instance.
 * The element instance classes in this namespace use it for their text, back, row, tick, pointer
 * and knob colours.
 */
namespace Scada.WebEngine.Data.InstanceModel
{
    /// <summary>
    /// The debugger shows the Color and Opacity values in place of the type name.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Color = {Color}, Opacity = {Opacity}")]
    public class ColorInstance : Instance
    {
        public ColorInstance(IPropertyObjectChangedHandler propertyObjectChangedHandler = null)
            : base(propertyObjectChangedHandler)
        {
            DeclareProperty<string>("Color");
            DeclareProperty<double>("Opacity");
        }

        public string Color { get { return GetProperty<string>("Color"); } set { SetPropertyValue<string>("Color", value); } }
        public double Opacity { get { return GetProperty<double>("Opacity"); } set { SetPropertyValue<double>("Opacity", value); } }
    }
}
