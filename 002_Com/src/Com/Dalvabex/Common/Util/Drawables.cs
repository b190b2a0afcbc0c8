/*
 * Exposes a Java enum to managed code: each static property reads one enum constant from the Java
 * class through JNI and wraps the returned reference as a managed Drawables peer. Every member
 * resolves its field or method through the single shared _members table, using a string id made of
 * the Java name and its JNI signature. Bitmap, Clear and CreateDrawable forward calls to the Java
 * object behind this peer. ValueOf and Values mirror the standard Java enum lookups. Instances
 * come only from existing Java references, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']"
	[global::Android.Runtime.Register ("com/dalvabex/common/util/Drawables", DoNotGenerateAcw=true)]
	public sealed class Drawables : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI lookup table tied to the Java class named in the Register attribute and to
		/// this managed type; all properties and methods below look up their fields and methods
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/util/Drawables", typeof (Drawables));


		/// <summary>
		/// Each constant property reads one static field of the Java enum; only the field name
		/// differs between them.
		/// </summary>
		public static global::Com.Dalvabex.Common.Util.Drawables Background {
			[global::Android.Runtime.Register ("BACKGROUND")]
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor,
				// which is L, the slash-separated class name, then a semicolon.
				const string __id = "BACKGROUND.Lcom/dalvabex/common/util/Drawables;";
				try {
					// The static field is read again on every access; no managed copy is cached
					// here, so each get makes a JNI call.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference to the returned wrapper, which
					// takes over releasing it, so __v is not deleted here.
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables Close {
			[global::Android.Runtime.Register ("CLOSE")]
			get {
				const string __id = "CLOSE.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as Background, reading the DEFAULT_VIDEO_POSTER field.
		/// </summary>
		public static global::Com.Dalvabex.Common.Util.Drawables DefaultVideoPoster {
			[global::Android.Runtime.Register ("DEFAULT_VIDEO_POSTER")]
			get {
				const string __id = "DEFAULT_VIDEO_POSTER.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables LeftArrow {
			[global::Android.Runtime.Register ("LEFT_ARROW")]
			get {
				const string __id = "LEFT_ARROW.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables NativeMuted {
			[global::Android.Runtime.Register ("NATIVE_MUTED")]
			get {
				const string __id = "NATIVE_MUTED.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables NativePlay {
			[global::Android.Runtime.Register ("NATIVE_PLAY")]
			get {
				const string __id = "NATIVE_PLAY.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern, reading NATIVE_PRIVACY_INFORMATION_ICON; the managed name is the field
		/// name in Pascal case.
		/// </summary>
		public static global::Com.Dalvabex.Common.Util.Drawables NativePrivacyInformationIcon {
			[global::Android.Runtime.Register ("NATIVE_PRIVACY_INFORMATION_ICON")]
			get {
				const string __id = "NATIVE_PRIVACY_INFORMATION_ICON.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables NativeUnmuted {
			[global::Android.Runtime.Register ("NATIVE_UNMUTED")]
			get {
				const string __id = "NATIVE_UNMUTED.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables Refresh {
			[global::Android.Runtime.Register ("REFRESH")]
			get {
				const string __id = "REFRESH.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables RightArrow {
			[global::Android.Runtime.Register ("RIGHT_ARROW")]
			get {
				const string __id = "RIGHT_ARROW.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables ThatchedBackground {
			[global::Android.Runtime.Register ("THATCHED_BACKGROUND")]
			get {
				const string __id = "THATCHED_BACKGROUND.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static global::Com.Dalvabex.Common.Util.Drawables UnleftArrow {
			[global::Android.Runtime.Register ("UNLEFT_ARROW")]
			get {
				const string __id = "UNLEFT_ARROW.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as the other constants, for the UNRIGHT_ARROW field.
		/// </summary>
		public static global::Com.Dalvabex.Common.Util.Drawables UnrightArrow {
			[global::Android.Runtime.Register ("UNRIGHT_ARROW")]
			get {
				const string __id = "UNRIGHT_ARROW.Lcom/dalvabex/common/util/Drawables;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Util.Drawables> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class resolved through _members; new hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes base Java.Lang.Object code resolve members against this
		/// class instead of java.lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base type; paired with ThresholdType below,
		/// which gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this peer takes ownership of
		/// the handle. No public constructor exists, so values come only from the Java side.
		/// </summary>
		internal Drawables (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']/method[@name='getBitmap' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "")]
			get {
				// getBitmap is exposed as a read-only property; InvokeAbstractObjectMethod
				// dispatches on the Java object, so the constant's own Java implementation runs.
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// clear takes no arguments and returns void, so null is passed as the argument pointer
			// below.
			const string __id = "clear.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']/method[@name='createDrawable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable CreateDrawable (global::Android.Content.Context context)
		{
			const string __id = "createDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			try {
				// One JNI argument slot on the stack, released when the method returns, so no heap
				// allocation is made for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference (IntPtr.Zero) rather than
				// read through.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Drawable's local reference is handed to the managed wrapper, as for
				// the enum constants.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until the Java call has finished, so the
				// handle copied into __args stays valid during the call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/util/Drawables;", "")]
		public static unsafe global::Com.Dalvabex.Common.Util.Drawables ValueOf (string name)
		{
			// Creates a Java string local reference for the name; nothing wraps it, so it has to
			// be deleted explicitly in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call on the Java class; as with any Java enum, the name must match a
				// constant's Java name exactly, e.g. "LEFT_ARROW", not "LeftArrow".
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalvabex/common/util/Drawables;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Util.Drawables> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.util']/class[@name='Drawables']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvabex/common/util/Drawables;", "")]
		public static unsafe global::Com.Dalvabex.Common.Util.Drawables[] Values ()
		{
			// values returns every constant of the enum as a new Java array.
			const string __id = "values.()[Lcom/dalvabex/common/util/Drawables;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of Drawables peers from the Java array and takes
				// over its local reference; the cast is needed because GetArray's return type is
				// not the typed array.
				return (global::Com.Dalvabex.Common.Util.Drawables[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Util.Drawables));
			} finally {
			}
		}

	}
}
