/*
 * Turns Java calls to onConsentStateChange into a .NET event. The constructor allocates a Java
 * object of the registered class, binds it to this wrapper and runs its constructor. Each incoming
 * call then raises Handler with the stored sender and a new ConsentStatusChangeEventArgs that
 * holds the three arguments in order.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalvabex.Common.Privacy
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentStatusChangeListener']"
    [Register("mono/com/dalvabex/common/privacy/ConsentStatusChangeListenerImplementor")]
    internal sealed class IConsentStatusChangeListenerImplementor : Java.Lang.Object, IConsentStatusChangeListener
    {
        object sender;

        public IConsentStatusChangeListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/dalvabex/common/privacy/ConsentStatusChangeListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        public EventHandler<ConsentStatusChangeEventArgs> Handler;

        public void OnConsentStateChange(global::Com.Dalvabex.Common.Privacy.ConsentStatus p0, global::Com.Dalvabex.Common.Privacy.ConsentStatus p1, bool p2)
        {
            // Read once into a local, so a concurrent removal cannot null it between the check and
            // the call.
            var __h = Handler;
            if (__h != null)
                __h(sender, new ConsentStatusChangeEventArgs(p0, p1, p2));
        }

        /// <summary>
        /// Reports whether any handlers remain on the given implementor.
        /// </summary>
        internal static bool __IsEmpty(IConsentStatusChangeListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
