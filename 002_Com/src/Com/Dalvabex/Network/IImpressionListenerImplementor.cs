/*
 * Turns Java impression callbacks into a .NET event. The constructor creates and binds the Java
 * peer and keeps the sender. Each OnImpression call wraps its two arguments in ImpressionEventArgs
 * and raises Handler with that sender.
 */
using Android.Runtime;

namespace Com.Dalvabex.Network {
  /// <summary>
  /// <para>Interface for listening and responding to ad impressions.</para>
  /// </summary>
  /// <java-name>
  /// com/dalvabex/network/ImpressionListener
  /// </java-name>
  [global::Android.Runtime.RegisterAttribute ("mono/com/dalvabex/network/ImpressionListenerImplementor")]
  internal sealed class IImpressionListenerImplementor : global::Java.Lang.Object, global::Com.Dalvabex.Network.IImpressionListener {

    /// <summary>
    /// The Java peer is built in two JNI steps with the no-argument "()V" signature. The base
    /// constructor takes ownership of the local reference it is given.
    /// </summary>
    public IImpressionListenerImplementor (object sender) : base (
      global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/network/ImpressionListenerImplementor", "()V"),
      JniHandleOwnership.TransferLocalRef)
    {
      global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
      this.sender = sender;
    }


		public void OnImpression (string p0, global::Com.Dalvabex.Network.ImpressionData p1)
		{
			// Copying Handler to a local means a handler removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
					__h (sender, new global::Com.Dalvabex.Network.ImpressionEventArgs (p0, p1));
		}

    object sender;
    public global::System.EventHandler<global::Com.Dalvabex.Network.ImpressionEventArgs> Handler;
    internal static bool __IsEmpty (IImpressionListenerImplementor value)
    {
      // True once no subscriber is attached.
      return value.Handler == null;
    }
  }
}
