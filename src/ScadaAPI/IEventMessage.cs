namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// Marks the alarm and event records read from the control system.
    /// </summary>
    public interface IEventMessage
    {
    }
}
