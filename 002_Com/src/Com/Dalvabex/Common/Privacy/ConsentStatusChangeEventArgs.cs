/*
 * Carries three values into .NET event handlers: two ConsentStatus objects and a bool, stored once
 * by the constructor and exposed read-only through P0, P1 and P2 in argument order, so no handler
 * can change what the next subscriber sees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy
{
    public class ConsentStatusChangeEventArgs : global::System.EventArgs
    {

        public ConsentStatusChangeEventArgs(global::Com.Dalvabex.Common.Privacy.ConsentStatus p0, global::Com.Dalvabex.Common.Privacy.ConsentStatus p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        global::Com.Dalvabex.Common.Privacy.ConsentStatus p0;
        public global::Com.Dalvabex.Common.Privacy.ConsentStatus P0
        {
            get { return p0; }
        }

        global::Com.Dalvabex.Common.Privacy.ConsentStatus p1;
        public global::Com.Dalvabex.Common.Privacy.ConsentStatus P1
        {
            get { return p1; }
        }

        bool p2;
        public bool P2
        {
            get { return p2; }
        }
    }
}
