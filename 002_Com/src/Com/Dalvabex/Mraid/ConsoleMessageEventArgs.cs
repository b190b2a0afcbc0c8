/*
 * Carries an Android.Webkit ConsoleMessage to event handlers; Handled is the one value a handler
 * can change, and the message stays as constructed.
 */
namespace Com.Dalvabex.Mraid
{
    using System;
    using Android.Webkit;

    public class ConsoleMessageEventArgs : EventArgs
    {
        private bool handled;
        private ConsoleMessage p0;
        public ConsoleMessageEventArgs (bool handled, ConsoleMessage p0)
        {
            this.handled = handled;
            this.p0 = p0;
        }

        public bool Handled {
            get { return handled; }
            set { this.handled = value; }
        }

        public ConsoleMessage P0 {
            get { return p0; }
        }
    }
}
