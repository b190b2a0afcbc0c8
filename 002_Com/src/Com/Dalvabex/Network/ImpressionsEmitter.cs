using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='ImpressionsEmitter']"
	[global::Android.Runtime.Register ("com/dalvabex/network/ImpressionsEmitter", DoNotGenerateAcw=true)]
	public partial class ImpressionsEmitter : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/ImpressionsEmitter", typeof (ImpressionsEmitter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImpressionsEmitter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='ImpressionsEmitter']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.network.ImpressionListener']]"
		[Register ("addListener", "(Lcom/dalvabex/network/ImpressionListener;)V", "")]
		public static unsafe void AddListener (global::Com.Dalvabex.Network.IImpressionListener impressionListener)
		{
			const string __id = "addListener.(Lcom/dalvabex/network/ImpressionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((impressionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impressionListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (impressionListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='ImpressionsEmitter']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.network.ImpressionListener']]"
		[Register ("removeListener", "(Lcom/dalvabex/network/ImpressionListener;)V", "")]
		public static unsafe void RemoveListener (global::Com.Dalvabex.Network.IImpressionListener impressionListener)
		{
			const string __id = "removeListener.(Lcom/dalvabex/network/ImpressionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((impressionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impressionListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (impressionListener);
			}
		}
	}
}
