// Stand-in for the Windows 7 multitouch interop library (Windows7.Multitouch and
// Windows7.Multitouch.WinForms), with only the members that TPTest calls.
// It has no touch device behind it: the handler is fed from its control's mouse,
// each mouse button held down on the control being one finger.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Windows7.Multitouch
{
    public class TouchEventArgs : EventArgs
    {
        public TouchEventArgs(int id, Point location, bool isPrimaryContact)
        {
            Id = id;
            Location = location;
            IsPrimaryContact = isPrimaryContact;
        }

        public int Id { get; private set; }
        public Point Location { get; private set; }
        public bool IsPrimaryContact { get; private set; }
    }

    public class TouchHandler
    {
        static readonly MouseButtons[] s_buttons = { MouseButtons.Left, MouseButtons.Right, MouseButtons.Middle, MouseButtons.XButton1, MouseButtons.XButton2 };

        // the fingers held down, by the button that plays each
        readonly Dictionary<MouseButtons, TouchEventArgs> _fingers = new Dictionary<MouseButtons, TouchEventArgs>();
        int _lastId;

        public event EventHandler<TouchEventArgs> TouchDown;
        public event EventHandler<TouchEventArgs> TouchMove;
        public event EventHandler<TouchEventArgs> TouchUp;

        internal TouchHandler(Control control)
        {
            control.MouseDown += (sender, e) => Update(control, e.Location, false);
            control.MouseUp += (sender, e) => Update(control, e.Location, false);
            control.MouseMove += (sender, e) => Update(control, e.Location, true);
        }

        // e.Button does not tell the same on every platform which button went down or up,
        // so the buttons held now are compared with the fingers held before
        void Update(Control control, Point location, bool moved)
        {
            MouseButtons held = Control.MouseButtons;
            foreach (MouseButtons button in s_buttons)
            {
                TouchEventArgs finger;
                bool down = (held & button) != 0;
                if (!_fingers.TryGetValue(button, out finger))
                {
                    if (down)
                    {
                        _fingers[button] = new TouchEventArgs(++_lastId, location, _fingers.Count == 0);
                        TouchDown?.Invoke(control, _fingers[button]);
                    }
                }
                else if (!down)
                {
                    _fingers.Remove(button);
                    TouchUp?.Invoke(control, new TouchEventArgs(finger.Id, location, finger.IsPrimaryContact));
                }
                else if (moved)
                {
                    TouchMove?.Invoke(control, new TouchEventArgs(finger.Id, location, finger.IsPrimaryContact));
                }
            }
        }
    }
}

namespace Windows7.Multitouch.WinForms
{
    public static class Factory
    {
        public static T CreateHandler<T>(Control control) where T : TouchHandler
        {
            return (T)new TouchHandler(control);
        }
    }
}
