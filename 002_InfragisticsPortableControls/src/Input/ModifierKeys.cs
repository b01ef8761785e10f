using System;

namespace Infragistics.Portable.Input
{
    /// <summary>
    /// The modifier keys held down during an input event.
    /// </summary>
    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Shift = 1
    }
}
