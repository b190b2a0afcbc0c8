/*
 * Exposes the Java class's string constants as C# constants and binds the Java class itself so
 * managed code can create or wrap an instance. Reading a constant such as Interstitial or
 * StaticNative gives a compile-time string and makes no JNI call. The static _members table names
 * the Java class and backs the properties and the constructor below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {


	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, because the Java
	/// class named in the attribute already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/common/AdType", DoNotGenerateAcw=true)]
	public class AdType : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='CLEAR']"
		[Register ("CLEAR")]
		public const string Clear = "clear";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='CUSTOM']"
		[Register ("CUSTOM")]
		public const string Custom = "custom";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='FULLSCREEN']"
		[Register ("FULLSCREEN")]
		public const string Fullscreen = "fullscreen";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='HTML']"
		[Register ("HTML")]
		public const string Html = "html";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='INTERSTITIAL']"
		[Register ("INTERSTITIAL")]
		public const string Interstitial = "interstitial";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='MRAID']"
		[Register ("MRAID")]
		public const string Mraid = "mraid";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='REWARDED_PLAYABLE']"
		[Register ("REWARDED_PLAYABLE")]
		public const string RewardedPlayable = "rewarded_playable";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='REWARDED_VIDEO']"
		[Register ("REWARDED_VIDEO")]
		public const string RewardedVideo = "rewarded_video";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='AdType']/field[@name='STATIC_NATIVE']"
		[Register ("STATIC_NATIVE")]
		public const string StaticNative = "json";

		/// <summary>
		/// JNI class handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer decides whether this peer takes over
		/// that reference.
		/// </summary>
		protected AdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/AdType", typeof (AdType));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// An already set handle means the Java object exists, for example when Java created
			// this peer, so no second object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass is backed by its own Java
				// class. SetHandle binds the new object before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
