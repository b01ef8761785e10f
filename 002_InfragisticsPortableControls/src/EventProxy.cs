using Infragistics.Controls;
using Infragistics.Portable.Input;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Infragistics.Portable.Controls
{
    /// <summary>
    /// Event delivery system which adapts desktop mouse/key events and touch events to a unified API
    /// with a friendly interface for touch gesture events.
    /// </summary>
    /// <remarks>
    /// This base class has no implementation.  The derived classes for each desktop platform will implement
    /// all the necessary logic.
    /// Instances of this class can be one of two functional modes.  For object-specific event delivery,
    /// use <see cref="DeferredTouchStartMode"/>.  This defers the <see cref="OnDragStarted"/> events until
    /// we recognize the gesture to be a Drag.  It also guards against accidental touches triggering the
    /// <see cref="OnDragStarted"/> event by stashing away the most recent have of <see cref="OnContactStarted"/>
    /// events and raising that event when the <see cref="OnDragStarted"/> event would otherwise be raised.  This
    /// effectively raises <see cref="OnContactStarted"/> and defers <see cref="OnDragStarted"/> on Touch devices.
    /// For global event delivery, set <see cref="DeferredTouchStartMode"/> to <b>false</b> (the default).
    /// This causes <see cref="OnDragStarted"/> events to be raised immediately when we get a touch start
    /// signal.  This is useful for global event delivery to the plot area, when multiple touch chart series
    /// may overlap, or to show a crosshair or other genre-specific element in the plot area independent of gesture
    /// axis bindings which might only apply onm a per-axis basis.
    /// </remarks>
    /// <seealso cref="TouchProxy"/>
    /// <seealso cref="MouseProxy"/>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "This seems to be a false positive, from what I can see Instance is NOT being disposed properly.")]
    internal abstract class EventProxy
    {
        #region Events
        /// <summary>
        /// Occurs when the mouse wheel has been moved over the source object
        /// </summary>
        public event MouseWheelHandler OnMouseWheel;

        /// <summary>
        /// Occurs when we recognize there is a new pinch gesture beginning
        /// </summary>
        public event GestureHandler OnPinchStarted;

        /// <summary>
        /// Occurs between <see cref="OnPinchStarted"/> and <see cref="OnGestureCompleted"/> to indicate the
        /// pinch gesture has changed in scale
        /// </summary>
        public event GestureHandler OnPinchDelta;

        /// <summary>
        /// Occurs when the pinch gesture is completed.
        /// </summary>
        public event GestureHandler OnGestureCompleted;

        /// <summary>
        /// Event indicating a zoom gesture is beginning
        /// </summary>
        public event ZoomGestureHandler OnZoomStarted;

        /// <summary>
        /// Event indicating the zoom gesture has changed in scale/center.  If there is no axis-rect
        /// specified the <see cref="DeferredTouchStartMode"/> property is ignored and <see cref="OnZoomStarted"/>
        /// will immediately fire when two touch points have been recognized.
        /// </summary>
        public event ZoomGestureHandler OnZoomDelta;

        /// <summary>
        /// Event indicating the zoom gesture has been completed
        /// </summary>
        public event ZoomGestureHandler OnZoomCompleted;

        /// <summary>
        /// Event indicating a fling gesture has been started.  Can be cancelled by returning <b>true</b>
        /// in the event handler
        /// </summary>
        public event FlingGestureHandler OnFlingStarted;

        /// <summary>
        /// Indicates a new touch point has been started.  The isFinger parameter is <b>true</b> on Touch devices
        /// with multiple contacts, and <b>false</b> if there is a mouse capabale device.
        /// </summary>
        public event ContactHandler OnContactStarted;

        /// <summary>
        /// Event indicating a drag gesture has begun.  Will not be raised if a pinch or zoom gesture began first
        /// </summary>
        public event TouchHandler OnDragStarted;

        /// <summary>
        /// Event indicating the mouse/contact has moved since the start of the gesture or contact.
        /// <b>Note:</b> This event will begin before the <see cref="OnContactStarted"/> event fires.
        /// </summary>
        public event ContactHandler OnContactMoved;

        /// <summary>
        /// Event indicating a drag gesture has continued.  Will only be raised after <see cref="OnDragStarted"/>
        /// has begun.
        /// </summary>
        public event TouchHandler OnDragDelta;

        /// <summary>
        /// Event indicating the recognized touch point has ended
        /// </summary>
        public event ContactHandler OnContactCompleted;

        /// <summary>
        /// Event indicating the Drag gesture has been completed
        /// </summary>
        public event TouchHandler OnDragCompleted;

        /// <summary>
        /// Event indicating the mouse has left the source object
        /// </summary>
        public event TouchHandler OnMouseLeave;

        /// <summary>
        /// Event indicating the mouse is currently over the source object.  The onMouseMove parameter indicates whether the
        /// position has changed since the last update either due to a mouse move event, or a scroll/zoom within the
        /// Plot area that changed the elements being displayed or their position.  The isFinger indicates whether a mouse
        /// or finger is currently in the plot area.
        /// </summary>
        public event MouseOverHandler OnMouseOver;

        /// <summary>
        /// Event indicating the mouse has entered the source object but doesn't mean there is necessarily a "MouseOver" event within this object.
        /// This event is only raised from mouse events and otherwise acts like the <see cref="OnContactStarted"/> for Touch events.
        /// </summary>
        public event MouseHandler OnMouseEnter;

        /// <summary>
        /// Event indicating the mouse pointer has been clicked down.  The isFinger parameter indicates if this
        /// is a touch event (<b>true</b>) or a mouse event (<b>false</b>)
        /// </summary>
        public event MouseHandler OnMouseDown;

        /// <summary>
        /// Event indicating the mouse has been released (i.e. Mouse up event).  This event is only called when the
        /// gesture contact point was clicked down (i.e. a drag beginning on a desktop, or a mouse down event was recognized).
        /// The isFinger parameter is <b>false</b> when the touch is a mouse event, and <b>true</b> for touch events.
        /// </summary>
        public event MouseHandler OnMouseUp;

        /// <summary>
        /// This event indicates the object has been double tapped.  This event
        /// <b>is not currently raised by mouse events.</b>  The normal double click
        /// events should be subscribed to instead to ensure desktop compatibility.
        /// </summary>
        public event TouchHandler OnDoubleTap;

        /// <summary>
        /// This event indicates a touch/contact was recognized as a "hold" gesture.  This event
        /// <b>is not currently raised by mouse events.</b>
        /// </summary>
        public event TouchHandler OnHold;

        /// <summary>
        /// defines the keydown event subscribers that will be notified of keydown events
        /// </summary>
        public event KeyHandler OnKeyDown;

        /// <summary>
        /// defines the keyup event subscribers that will be notified of keyup events
        /// </summary>
        public event KeyHandler OnKeyUp;
        #endregion Events
        
        #region Public Properties
        /// <summary>
        /// Gets or sets the <see cref="Rect"/> Defining the current extent of the element processing these events.  This is used
        /// along with the MaximumExtent property in calculating standard PointExtent values if the gesture
        /// recognizer does not provide them that originate from other types of input sources.
        /// </summary>
        public Rect Viewport { get; set; }
        /// <summary>
        /// Gets or sets the currently pressed state of the modifier keys.
        /// </summary>
        public ModifierKeys CurrentModifiers { get; set; }
        /// <summary>
        /// Gets or sets whether the right button is pressed rather than the left.  This
        /// can only occur on a desktop platform and is not relevant to touch input platforms.
        /// </summary>
        public bool RightButton { get; set; }
        /// <summary>
        /// Gets or sets a function used to decide if the element associated with this element should
        /// respond (raise an event) to a simulated interaction.  If provided, must return <b>true</b> for
        /// events to be delivered via <see cref="RaiseOnMouseWheel"/>, <see cref="RaiseOnContactStarted"/>,
        /// <see cref="RaiseOnMouseOver"/>, <see cref="RaiseOnMouseLeave"/>, <see cref="RaiseOnMouseDown"/>, <see cref="RaiseOnMouseUp"/>, and
        /// <see cref="RaiseOnDoubleTap"/>.
        /// </summary>
        public Func<Point, bool> ShouldInteract { get; set; }
        /// <summary>
        /// Indicates whether this EventProxy can correctly process controls that only support pinch-to-zoom
        /// semantics.  e.g. 3-D surface charts.  In this context nothing special needs to be done for handling
        /// pinch semantics, but extra precautions must be taken for handling control bindings because
        /// generallly 3d charts will not be compatible with existing <see cref="AxisGestureMode"/>,
        /// e.g. panning in 1 direction and zooming on the other axis.
        /// </summary>
        public virtual bool SupportsNonIsometricZoom
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets or sets the underlying Input Arguments object, if any.  For Windows Forms, this will be
        /// LayoutTouchInputEventArgs or LayoutMouseEventArgs, for touch device events this will be
        /// a LowLevelTouchEventArgs, for Silverlight, WPF, HTML5, etc. this will be
        /// their standard event arguments objects which will be null in any case the event originated
        /// from a Recognized gesture.  Client code should only set this when handling events that
        /// originate from other kinds of gestures, and it must provide the correct matching type.
        /// </summary>
        public object OriginalEvent { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Raises the On Mouse Wheel event
        /// </summary>
        /// <param name="point">Current mouse position</param>
        /// <param name="delta">Amount the wheel has been scrolled.  Will typically be <b>120</b> for 1 click of a wheel
        /// in a desktop mouse (not neccessarily a horizontal wheel)</param>
        protected bool RaiseOnMouseWheel(Point point, double delta)
        {
            return OnMouseWheel != null && !this.IsInteractionDisabled && OnMouseWheel(point, delta);
        }

        /// <summary>
        /// Raises the on pinch start event
        /// </summary>
        /// <param name="point">Point of pinch gesture</param>
        /// <param name="scale">Scale of gesture</param>
        protected void RaiseOnPinchStarted(Point point, double scale)
        {
            if (OnPinchStarted != null && !this.IsInteractionDisabled)
                OnPinchStarted(point, scale);
        }

        /// <summary>
        /// Raises the on zoom start event
        /// </summary>
        /// <param name="point">Current position of zoom</param>
        /// <param name="scaleX">Current X scale of Zoom</param>
        /// <param name="scaleY">Current Y scale of Zoom</param>
        /// <param name="isoScaleDelta">Isotropic Scale progress</param>
        protected void RaiseOnZoomStarted(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomStarted != null && !this.IsInteractionDisabled)
                OnZoomStarted(point, scaleX, scaleY, isoScaleDelta);
        }

        /// <summary>
        /// Raises the on fling event
        /// </summary>
        /// <param name="point">point of contact at the time of the fling</param>
        /// <param name="velocityX">x velocity vector</param>
        /// <param name="velocityY">y velocity vector</param>
        /// <returns>true if the event is to be cancelled immediately; false if event processing is to continue</returns>
        protected bool RaiseOnFlingStarted(Point point, double velocityX, double velocityY)
        {
            return OnFlingStarted == null ||
                this.IsInteractionDisabled ||
                OnFlingStarted(point, velocityX, velocityY);
        }

        /// <summary>
        /// Raises the PinchDelta event
        /// </summary>
        /// <param name="point">Current contact point</param>
        /// <param name="scale">Scale factor that was applied during the gesture</param>
        protected void RaiseOnPinchDelta(Point point, double scale)
        {
            if (OnPinchDelta != null && !this.IsInteractionDisabled)
                OnPinchDelta(point, scale);
        }

        /// <summary>
        /// Raises the on zoom delta event
        /// </summary>
        /// <param name="point">current position of zoom</param>
        /// <param name="scaleX">X scale since start</param>
        /// <param name="scaleY">Y scale since start</param>
        /// <param name="isoScaleDelta">estimate of isotropic scaling</param>
        protected void RaiseOnZoomDelta(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomDelta != null && !this.IsInteractionDisabled)
                OnZoomDelta(point, scaleX, scaleY, isoScaleDelta);
        }

        /// <summary>
        /// Raises the on zoom completed event
        /// </summary>
        /// <param name="point">ending contact point</param>
        /// <param name="scaleX">Ending X scale</param>
        /// <param name="scaleY">Ending Y scale</param>
        /// <param name="isoScaleDelta">Isotropic scale</param>
        protected void RaiseOnZoomCompleted(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomCompleted != null && !this.IsInteractionDisabled)
                OnZoomCompleted(point, scaleX, scaleY, isoScaleDelta);
        }

        /// <summary>
        /// Raises the PinchCompleted event
        /// </summary>
        /// <param name="point">Ending contact point</param>
        /// <param name="scale">Scale factor that was applied during the gesture</param>
        protected void RaiseOnGestureCompleted(Point point, double scale)
        {
            if (OnGestureCompleted != null && !this.IsInteractionDisabled)
                OnGestureCompleted(point, scale);

        }
        /// <summary>
        /// Raises The OnContactStart event
        /// </summary>
        /// <param name="point"></param>
        /// <param name="isFinger"></param>
        protected void RaiseOnContactStarted(Point point, bool isFinger)
        {
            if (OnContactStarted != null && !this.IsInteractionDisabled)
                OnContactStarted(point, isFinger);
        }
        /// <summary>
        /// Raises the OnDragStart event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnDragStarted(Point point)
        {
            if (OnDragStarted != null && !this.IsInteractionDisabled)
                OnDragStarted(point);
        }

        /// <summary>
        /// Raises the OnContactMove event.  This event is only raised in the following cases:
        /// <li>Single Deferred Touch contact has moved</li>
        /// <li>Multiple Deferred Touch contacts have moved in the same direction</li>
        /// <li>any Undeferred Touch movement</li>
        /// <li>any Mouse move while the mouse is clicked down</li>
        /// </summary>
        /// <param name="point"></param>
        /// <param name="isFinger"></param>
        protected void RaiseOnContactMoved(Point point, bool isFinger)
        {
            if(OnContactMoved != null && !IsInteractionDisabled)
                OnContactMoved(point, isFinger);
        }

        /// <summary>
        /// Raises the DragMove event.  This event is only raised in the following cases:
        /// <li>Single Deferred Touch contact has moved</li>
        /// <li>Multiple Deferred Touch contacts have moved in the same direction</li>
        /// <li>any Touch movement after <see cref="OnDragStarted"/> has been raised</li>
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnDragDelta(Point point)
        {
            if (OnDragDelta != null && !this.IsInteractionDisabled)
                OnDragDelta(point);
        }
        /// <summary>
        /// Raises the On Contact Complete event
        /// </summary>
        /// <param name="point"></param>
        /// <param name="isFinger"></param>
        protected void RaiseOnContactCompleted(Point point, bool isFinger)
        {
            if (OnContactCompleted != null && !this.IsInteractionDisabled)
                OnContactCompleted(point, isFinger);
        }
        /// <summary>
        /// Raises the on drag complete event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnDragCompleted(Point point)
        {
            if (OnDragCompleted != null && !this.IsInteractionDisabled)
                OnDragCompleted(point);
        }
        /// <summary>
        /// Raises the on mouse leave event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnMouseLeave(Point point)
        {
            if (OnMouseLeave != null && !this.IsInteractionDisabled)
                OnMouseLeave(point);
        }
        /// <summary>
        /// Raises the onMouseover event
        /// </summary>
        /// <param name="point"></param>
        /// <param name="onMouseMove"></param>
        /// <param name="isFinger"></param>
        protected void RaiseOnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            if (OnMouseOver != null && !this.IsInteractionDisabled)
                OnMouseOver(point, onMouseMove, isFinger);
        }
        /// <summary>
        /// Raises the on mouse enter event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnMouseEnter(Point point)
        {
            if (OnMouseEnter != null && !this.IsInteractionDisabled)
                OnMouseEnter(point);
        }
        /// <summary>
        /// Raises the on mouse down event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnMouseDown(Point point)
        {
            if (OnMouseDown != null && !this.IsInteractionDisabled)
                OnMouseDown(point);
        }
        /// <summary>
        /// Raises the on mouse up event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnMouseUp(Point point)
        {
            if (OnMouseUp != null && !this.IsInteractionDisabled)
                OnMouseUp(point);
        }
        /// <summary>
        /// Raises the on Key Down event
        /// </summary>
        /// <param name="key"></param>
        protected bool RaiseOnKeyDown(Key key)
        {
            return OnKeyDown != null && !this.IsInteractionDisabled && OnKeyDown(key);
        }
        /// <summary>
        /// Raises the on Key Up event
        /// </summary>
        /// <param name="key"></param>
        protected bool RaiseOnKeyUp(Key key)
        {
            return OnKeyUp != null && !this.IsInteractionDisabled && OnKeyUp(key);
        }
        /// <summary>
        /// Raises the on Double Tap event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnDoubleTap(Point point)
        {
            if (OnDoubleTap != null && !this.IsInteractionDisabled)
                OnDoubleTap(point);
        }

        /// <summary>
        /// Raises the on Hold event
        /// </summary>
        /// <param name="point"></param>
        protected void RaiseOnHold(Point point)
        {
            if (OnHold != null && !this.IsInteractionDisabled)
                OnHold(point);
        }
        #endregion

        #region Public Properties

        private bool _isInteractionDisabled;
        /// <summary>
        /// Gets or sets whether interaction is currently disabled for this eventProxy
        /// </summary>
        public bool IsInteractionDisabled
        {
            get { return _isInteractionDisabled; }
            set
            {
                _isInteractionDisabled = value;
                this.OnIsInteractionDisabledChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether this EventProxy raises events as though on a Windows Phone 7 platform.
        /// This matters for whether or not a double-tap should raise the <see cref="OnMouseDown"/> and <see cref="OnMouseUp"/>
        /// events.  For Windows Phone 7, they are not raised on a double tap.
        /// </summary>
        public bool DeferredTouchStartMode { get; set; }

        /// <summary>
        /// Gets or sets a function used to decide if the element associated with this element should
        /// respond (raise an event) to an interaction simulating a fling, drag, or zoom event in a specific direction.  If provided, must return <b>true</b> for
        /// fling, zoom, and drag events to process with the result value <b>true</b> to process events in the X direction, and <b>false</b> to
        /// process events in the Y direction.
        /// </summary>
        public Func<Point, bool> ShouldInteractForDirection { get; set; }
        #endregion Public Properties

        #region Exposed Methods
        /// <summary>
        /// Called when the IsInteractionDisabled property changes so derived classes can perform any necessary
        /// cleanup
        /// </summary>
        protected virtual void OnIsInteractionDisabledChanged()
        {
        }
        #endregion

        #region Import / Export

        /// <summary>
        /// Returns a clone of this instance
        /// </summary>
        /// <returns></returns>
        public abstract EventProxy Clone();

        /// <summary>
        /// Unbinds and releases the current source element
        /// </summary>
        public abstract void Destroy();

        /// <summary>
        /// Returns the source element bounds for this event proxy
        /// </summary>
        /// <returns></returns>
        protected internal abstract Point GetSourceOffsets();
        #endregion

        /// <summary>
        /// Bind the source object to this eventProxy
        /// </summary>
        /// <param name="source"></param>
        /// <param name="sourceId"></param>
        public abstract void BindToSource(object source, string sourceId);
        /// <summary>
        /// Unbind the source object from this eventProxy
        /// </summary>
        /// <param name="source"></param>
        /// <param name="sourceId"></param>
        public abstract void UnbindFromSource(object source, string sourceId);
    }
}
