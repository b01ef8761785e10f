/*
 * Checks three things about EventProxy: it passes each raised input event to its subscribers with
 * the same arguments, it suppresses them all while IsInteractionDisabled is true, and it returns
 * the right answer from the four events whose handlers return a bool. Proxy is a minimal concrete
 * subclass whose abstract members do nothing, and it exposes the protected Raise methods through
 * public wrappers. Subscribe attaches one handler per event, and each handler appends a line to a
 * shared log. A test can then compare the order and content of every delivery with an expected
 * list.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Input;
using Xunit;

namespace Tests.InfragisticsPortableControls
{
    public class EventProxyTests
    {
        /// <summary>
        /// Only OnIsInteractionDisabledChanged records anything here, by counting into
        /// DisabledChanges; the other overrides just satisfy the abstract members.
        /// </summary>
        private class Proxy : EventProxy
        {
            public int DisabledChanges;

            public override EventProxy Clone() => new Proxy();
            public override void Destroy() { }
            protected internal override Point GetSourceOffsets() => new Point();
            public override void BindToSource(object source, string sourceId) { }
            public override void UnbindFromSource(object source, string sourceId) { }
            protected override void OnIsInteractionDisabledChanged() => DisabledChanges++;

            /// <summary>
            /// Every wrapper passes the point (1,2), so the log can show the point reached the
            /// handler, written as "1,2".
            /// </summary>
            public bool Wheel(double delta) => RaiseOnMouseWheel(new Point(1, 2), delta);
            public bool Fling() => RaiseOnFlingStarted(new Point(1, 2), 3, 4);
            public bool KeyDown(Key key) => RaiseOnKeyDown(key);
            public bool KeyUp(Key key) => RaiseOnKeyUp(key);

            /// <summary>
            /// Raises each event whose handlers return nothing, in the same order that the first
            /// test's expected log lists them.
            /// </summary>
            public void RaiseVoidEvents()
            {
                var p = new Point(1, 2);
                RaiseOnPinchStarted(p, 3);
                RaiseOnPinchDelta(p, 4);
                RaiseOnGestureCompleted(p, 5);
                RaiseOnZoomStarted(p, 1, 2, 3);
                RaiseOnZoomDelta(p, 4, 5, 6);
                RaiseOnZoomCompleted(p, 7, 8, 9);
                RaiseOnContactStarted(p, true);
                RaiseOnContactMoved(p, false);
                RaiseOnContactCompleted(p, true);
                RaiseOnDragStarted(p);
                RaiseOnDragDelta(p);
                RaiseOnDragCompleted(p);
                RaiseOnMouseLeave(p);
                RaiseOnDoubleTap(p);
                RaiseOnHold(p);
                RaiseOnMouseOver(p, true, false);
                RaiseOnMouseEnter(p);
                RaiseOnMouseDown(p);
                RaiseOnMouseUp(p);
            }
        }

        private static List<string> Subscribe(Proxy proxy)
        {
            var log = new List<string>();
            proxy.OnPinchStarted += (p, s) => log.Add($"PinchStarted {p.X},{p.Y} {s}");
            proxy.OnPinchDelta += (p, s) => log.Add($"PinchDelta {s}");
            proxy.OnGestureCompleted += (p, s) => log.Add($"GestureCompleted {s}");
            proxy.OnZoomStarted += (p, x, y, d) => log.Add($"ZoomStarted {p.X},{p.Y} {x} {y} {d}");
            proxy.OnZoomDelta += (p, x, y, d) => log.Add($"ZoomDelta {x} {y} {d}");
            proxy.OnZoomCompleted += (p, x, y, d) => log.Add($"ZoomCompleted {x} {y} {d}");
            proxy.OnContactStarted += (p, f) => log.Add($"ContactStarted {p.X},{p.Y} {f}");
            proxy.OnContactMoved += (p, f) => log.Add($"ContactMoved {f}");
            proxy.OnContactCompleted += (p, f) => log.Add($"ContactCompleted {f}");
            proxy.OnDragStarted += p => log.Add($"DragStarted {p.X},{p.Y}");
            proxy.OnDragDelta += p => log.Add("DragDelta");
            proxy.OnDragCompleted += p => log.Add("DragCompleted");
            proxy.OnMouseLeave += p => log.Add("MouseLeave");
            proxy.OnDoubleTap += p => log.Add("DoubleTap");
            proxy.OnHold += p => log.Add("Hold");
            proxy.OnMouseOver += (p, m, f) => log.Add($"MouseOver {p.X},{p.Y} {m} {f}");
            proxy.OnMouseEnter += p => log.Add($"MouseEnter {p.X},{p.Y}");
            proxy.OnMouseDown += p => log.Add("MouseDown");
            proxy.OnMouseUp += p => log.Add("MouseUp");
            // The wheel handler answers true only for a positive delta, so delta 1 gives true and
            // -1 gives false.
            proxy.OnMouseWheel += (p, d) => { log.Add($"MouseWheel {p.X},{p.Y} {d}"); return d > 0; };
            // The fling handler always answers false, the opposite of the answer given with no
            // subscriber, so a test can tell which answer it got.
            proxy.OnFlingStarted += (p, x, y) => { log.Add($"FlingStarted {p.X},{p.Y} {x} {y}"); return false; };
            // The key handlers answer true only for key code 1: (Key)1 is handled and (Key)2 is
            // not.
            proxy.OnKeyDown += k => { log.Add($"KeyDown {(int)k}"); return (int)k == 1; };
            proxy.OnKeyUp += k => { log.Add($"KeyUp {(int)k}"); return (int)k == 1; };
            return log;
        }

        [Fact]
        public void Raised_events_reach_their_subscribers_with_the_arguments()
        {
            var proxy = new Proxy();
            var log = Subscribe(proxy);

            proxy.RaiseVoidEvents();
            proxy.Wheel(2);
            proxy.Fling();
            proxy.KeyDown((Key)7);
            proxy.KeyUp((Key)8);

            // The wheel delta 2 is a double, and its default ToString writes it as "2".
            Assert.Equal(new[]
            {
                "PinchStarted 1,2 3", "PinchDelta 4", "GestureCompleted 5",
                "ZoomStarted 1,2 1 2 3", "ZoomDelta 4 5 6", "ZoomCompleted 7 8 9",
                "ContactStarted 1,2 True", "ContactMoved False", "ContactCompleted True",
                "DragStarted 1,2", "DragDelta", "DragCompleted", "MouseLeave", "DoubleTap", "Hold",
                "MouseOver 1,2 True False", "MouseEnter 1,2", "MouseDown", "MouseUp",
                "MouseWheel 1,2 2", "FlingStarted 1,2 3 4", "KeyDown 7", "KeyUp 8",
            }, log);
        }

        [Fact]
        public void Nothing_is_raised_while_interaction_is_disabled()
        {
            var proxy = new Proxy();
            var log = Subscribe(proxy);
            proxy.IsInteractionDisabled = true;

            proxy.RaiseVoidEvents();

            // While interaction is disabled, the answers match the no-subscriber answers even
            // though handlers are attached: false for wheel and keys, true for fling.
            Assert.False(proxy.Wheel(1));
            Assert.True(proxy.Fling());
            Assert.False(proxy.KeyDown((Key)1));
            Assert.False(proxy.KeyUp((Key)1));
            Assert.Empty(log);
        }

        [Fact]
        public void Answers_with_no_subscriber_are_cancel_for_fling_and_unhandled_for_wheel_and_keys()
        {
            var proxy = new Proxy();

            // With no handler attached, fling answers true, read as cancel, while wheel and keys
            // answer false, read as unhandled.
            Assert.True(proxy.Fling());
            Assert.False(proxy.Wheel(1));
            Assert.False(proxy.KeyDown((Key)1));
            Assert.False(proxy.KeyUp((Key)1));
        }

        [Fact]
        public void Answers_with_a_subscriber_are_the_subscribers()
        {
            var proxy = new Proxy();
            Subscribe(proxy);

            Assert.False(proxy.Fling());
            Assert.True(proxy.Wheel(1));
            Assert.False(proxy.Wheel(-1));
            Assert.True(proxy.KeyDown((Key)1));
            Assert.False(proxy.KeyDown((Key)2));
            Assert.True(proxy.KeyUp((Key)1));
            Assert.False(proxy.KeyUp((Key)2));
        }

        [Fact]
        public void Setting_IsInteractionDisabled_calls_OnIsInteractionDisabledChanged()
        {
            var proxy = new Proxy();

            proxy.IsInteractionDisabled = true;
            proxy.IsInteractionDisabled = false;

            // Each of the two sets changes the value, and each one causes one call to
            // OnIsInteractionDisabledChanged.
            Assert.Equal(2, proxy.DisabledChanges);
            Assert.False(proxy.IsInteractionDisabled);
        }
    }
}
