/*
 * Exposes a Java networking helper to .NET as static members that forward to Java over JNI: the
 * shared instance field, the cached and computed user-agent strings, the scheme string, and two
 * test hooks. Each call looks up its Java member in the shared _members table by a key made of the
 * Java name and its JNI signature, then converts the result back to a .NET value. String results
 * come back as JNI local references, which GetString converts and takes over, so none outlive the
 * call. The only state is the Java side's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']"
	[global::Android.Runtime.Register ("com/dalvabex/network/Networking", DoNotGenerateAcw=true)]
	public sealed class Networking : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Dalvabex.Network.Networking Instance {
			get {
				// Reads the Java static field on every access, with no caching here;
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released there and not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.Networking> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/dalvabex/network/Networking;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		internal static IntPtr class_ref {
			get {
				// The Java class handle is resolved through _members, so it is looked up once per
				// type, not per call.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		protected override IntPtr ThresholdClass {
			// The base Java object uses this class together with ThresholdType to tell the bound
			// type apart from managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper now owns the handle or
		/// only borrows it.
		/// </summary>
		internal Networking (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/method[@name='getCachedUserAgent' and count(parameter)=0]"
			public static unsafe string CachedUserAgent {
				[Register ("getCachedUserAgent", "()Ljava/lang/String;", "")]
				get {
					try {
						// A null argument pointer is passed because the Java getter takes no
						// parameters.
						global::Java.Interop.JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod ("getCachedUserAgent.()Ljava/lang/String;", 
						null);
						// A null Java string becomes a null .NET string.
						return JNIEnv.GetString (_result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/method[@name='getScheme' and count(parameter)=0]"
		public static unsafe string Scheme {
				[Register ("getScheme", "()Ljava/lang/String;", "")]
				get {
					try {
						global::Java.Interop.JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod ("getScheme.()Ljava/lang/String;", 
						null);
						return JNIEnv.GetString (_result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/method[@name='clearForTesting' and count(parameter)=0]"
		[Register ("clearForTesting", "()V", "")]
		public static unsafe void ClearForTesting ()
		{
			try {
				const string __id = "clearForTesting.()V";


				try {
					_members.StaticMethods.InvokeVoidMethod (__id, null);
				} finally {
				}
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/method[@name='getUserAgent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserAgent", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetUserAgent (global::Android.Content.Context context)
		{
			try {
				const string __id = "getUserAgent.(Landroid/content/Context;)Ljava/lang/String;";

				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed context wrapper reachable until the JNI call returns, so its
				// handle cannot be collected mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='Networking']/method[@name='setUserAgentForTesting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserAgentForTesting", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserAgentForTesting (string? userAgent)
		{
			// Creates a Java string as a local reference; it must be deleted in the finally below,
			// or repeated calls would fill the JNI local reference table.
			var native_userAgent = JNIEnv.NewString (userAgent);
			try {
				const string __id = "setUserAgentForTesting.(Ljava/lang/String;)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userAgent);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every member above resolves its field and
		/// method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/Networking", typeof (Networking));
	}
}
