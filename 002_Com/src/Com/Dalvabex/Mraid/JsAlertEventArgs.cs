/*
 * Carries a string and an Android.Webkit JsResult to event handlers; Handled is the one value a
 * handler can change, and P0 and P1 stay as constructed.
 */
namespace Com.Dalvabex.Mraid
{
    using System;
    using Android.Webkit;

    public class JsAlertEventArgs : EventArgs
    {
        private bool handled;
        private string p0;
        private JsResult p1;
        public JsAlertEventArgs (bool handled, string p0, JsResult p1)
        {
            this.handled = handled;
            this.p0 = p0;
            this.p1 = p1;
        }

        public bool Handled {
            get { return handled; }
            set { this.handled = value; }
        }

        public string P0 {
            get { return p0; }
        }

        public JsResult P1 {
            get { return p1; }
        }
    }
}
