namespace Infragistics.Portable.Input
{
    /// <summary>
    /// A keyboard key, as delivered by EventProxy's key events.
    /// </summary>
    public enum Key
    {
    }
}
