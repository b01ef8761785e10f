using Infragistics.Portable;
using Infragistics.Portable.Input;

namespace Infragistics.Controls
{
    /// <summary>
    /// Handles a mouse wheel move; returns true when the wheel was handled.
    /// </summary>
    public delegate bool MouseWheelHandler(Point point, double delta);

    /// <summary>
    /// Handles a pinch gesture event.
    /// </summary>
    public delegate void GestureHandler(Point point, double scale);

    /// <summary>
    /// Handles a zoom gesture event.
    /// </summary>
    public delegate void ZoomGestureHandler(Point point, double scaleX, double scaleY, double isoScaleDelta);

    /// <summary>
    /// Handles the start of a fling gesture; returns true to cancel it.
    /// </summary>
    public delegate bool FlingGestureHandler(Point point, double velocityX, double velocityY);

    /// <summary>
    /// Handles a contact event; isFinger is true for touch contacts.
    /// </summary>
    public delegate void ContactHandler(Point point, bool isFinger);

    /// <summary>
    /// Handles a drag, leave, double tap or hold event.
    /// </summary>
    public delegate void TouchHandler(Point point);

    /// <summary>
    /// Handles the mouse being over the source.
    /// </summary>
    public delegate void MouseOverHandler(Point point, bool onMouseMove, bool isFinger);

    /// <summary>
    /// Handles a mouse enter, down or up event.
    /// </summary>
    public delegate void MouseHandler(Point point);

    /// <summary>
    /// Handles a key event; returns true when the key was handled.
    /// </summary>
    public delegate bool KeyHandler(Key key);
}
