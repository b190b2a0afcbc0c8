/*
 * Exposes a Java logging class, its nested enums and an interface to C# through JNI, so managed
 * code can register loggers, read and set the log level, and send log events to Java. Each call
 * resolves and caches the Java class, looks up and caches a method ID on first use, and packs
 * arguments into a stack-allocated JValue array. It then calls through JNI, frees local references
 * and keeps managed arguments alive in a finally block. The four event enums implement
 * IMPLogEventType, the type Log takes, and each reports a LogLevel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Logging {
	/// <summary>
	/// The Register attribute ties this class to the Java class
	/// com/dalvabex/common/logging/DalvaBexLog. DoNotGenerateAcw=true means no Java callable
	/// wrapper is built for it, so the Java class must exist at run time, and every member here
	/// only forwards to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog", DoNotGenerateAcw=true)]
	public class DalvaBexLog : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class handle. It stays IntPtr.Zero until class_ref is first read, and then
		/// JNIEnv.FindClass fills it through the ref argument. The new modifier hides the inherited
		/// member of the same name, so lookups here resolve against this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every static method below passes this to JNI. FindClass does the class lookup only while
		/// java_class_handle is still zero and afterwards returns the cached handle, so later reads
		/// cost only a field check.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the peer-member table from _members. The base class reads static fields and the
		/// managed peer type through it, so the table must describe this same Java class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that serves as the fixed target of non-virtual calls. It comes
		/// from _members rather than from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to the Java class. Instance wrappers compare their runtime type
		/// against it to choose between virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes ownership of the incoming reference or leaves the caller owning it. It is
		/// protected, so C# code outside subclasses has no way to create a DalvaBexLog.
		/// </summary>
		protected DalvaBexLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the one-argument addLogger, cached across calls. The field name spells out
		/// the JNI signature, so each overload keeps its own ID.
		/// </summary>
		static IntPtr id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_;
		[Register ("addLogger", "(Lcom/dalvabex/common/logging/DalvaBexLogger;)V", "")]
		public static unsafe void AddLogger (global::Com.Dalvabex.Common.Logging.IDalvaBexLogger logger)
		{
			// Looks up the static method ID on the first call only. The signature string must
			// match the Java declaration exactly, because JNI resolves overloads by name plus
			// signature, and a mismatch makes the lookup fail.
			if (id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_ == IntPtr.Zero)
				id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_ = JNIEnv.GetStaticMethodID (class_ref, "addLogger", "(Lcom/dalvabex/common/logging/DalvaBexLogger;)V");
			try {
				// JNI takes arguments as a contiguous JValue array. stackalloc puts it on the
				// stack for this call, so nothing has to be freed afterwards, and its length must
				// equal the parameter count in the signature, here 1.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java-backed object stores that object's JNI handle, so
				// Java receives the existing logger object.
				__args [0] = new JValue (logger);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_, __args);
			
			} finally {
				// Keeps the managed logger wrapper reachable until the JNI call has returned.
				// Without this the collector could finalize the wrapper, releasing its handle,
				// while Java is still using the argument.
				GC.KeepAlive (logger);
			}
		}

		/// <summary>
		/// Method ID for the addLogger overload that also takes a LogLevel. It is kept apart from
		/// the one-argument ID because the two overloads have different JNI signatures.
		/// </summary>
		static IntPtr id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_;
		[Register ("addLogger", "(Lcom/dalvabex/common/logging/DalvaBexLogger;Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)V", "")]
		public static unsafe void AddLogger (global::Com.Dalvabex.Common.Logging.IDalvaBexLogger logger, global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel logLevel)
		{
			if (id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ == IntPtr.Zero)
				id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ = JNIEnv.GetStaticMethodID (class_ref, "addLogger", "(Lcom/dalvabex/common/logging/DalvaBexLogger;Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)V");
			try {
				// Two slots in signature order: the logger first, then the level. Swapping them
				// would pass each handle to a Java parameter of the wrong type.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (logger);
				__args [1] = new JValue (logLevel);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_addLogger_Lcom_dalvabex_common_logging_DalvaBexLogger_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_, __args);
			
			} finally {
				GC.KeepAlive (logger);
				// The LogLevel wrapper is also kept alive, since its handle went to Java in the
				// second slot.
				GC.KeepAlive (logLevel);
			}
		}

		/// <summary>
		/// Method ID for the one-argument c. The six pairs C, D, E, I, V and W below share this
		/// shape and differ only in the Java method name they call.
		/// </summary>
		static IntPtr id_c_Ljava_lang_String_;
		/// <summary>
		/// The Obsolete attribute has no error flag, so any C# call to these logging methods still
		/// compiles, but with a warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("c", "(Ljava/lang/String;)V", "")]
		public static unsafe void C (string message)
		{
			if (id_c_Ljava_lang_String_ == IntPtr.Zero)
				id_c_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Ljava/lang/String;)V");
			// Turns the managed string into a new Java string and returns a JNI local reference to
			// it. It is created before the try, so the finally runs only once there is a reference
			// to delete.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_c_Ljava_lang_String_, __args);
			
			} finally {
				// Frees the message's local reference even if the Java call throws. JNI local
				// reference slots are limited, so skipping this in a loop of log calls could
				// exhaust them.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Method ID for the c overload that takes a message and a Throwable. This two-argument
		/// shape repeats in D, E, I, V and W.
		/// </summary>
		static IntPtr id_c_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::System.Obsolete ("deprecated")]
		[Register ("c", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void C (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_c_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_c_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				// The Throwable is already a Java object, so its existing handle goes in directly,
				// and only the message needed a new Java string.
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_c_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Only the string gets DeleteLocalRef, because only the string was created here.
				// The Throwable's handle belongs to its wrapper, which is only kept alive until
				// the call returns.
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Method ID for d with a message only. The body repeats the C pattern: create a Java
		/// string, call the static method, then delete the local reference.
		/// </summary>
		static IntPtr id_d_Ljava_lang_String_;
		[global::System.Obsolete ("deprecated")]
		[Register ("d", "(Ljava/lang/String;)V", "")]
		public static unsafe void D (string message)
		{
			if (id_d_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_d_Ljava_lang_String_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Method ID for d with a message and a Throwable. After the call, cleanup deletes the
		/// message string and keeps the Throwable wrapper alive.
		/// </summary>
		static IntPtr id_d_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::System.Obsolete ("deprecated")]
		[Register ("d", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void D (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_d_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_d_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Method ID for e with a message only, looked up on the first call and reused after that.
		/// </summary>
		static IntPtr id_e_Ljava_lang_String_;
		[global::System.Obsolete ("deprecated")]
		[Register ("e", "(Ljava/lang/String;)V", "")]
		public static unsafe void E (string message)
		{
			if (id_e_Ljava_lang_String_ == IntPtr.Zero)
				id_e_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_e_Ljava_lang_String_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static IntPtr id_e_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Method ID for e with a message and a Throwable. As in every overload here, a failing JNI
		/// call still reaches the finally, so the message reference is released.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("e", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_e_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_e_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_e_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Method ID for the static getLogLevel, which takes no arguments and returns a LogLevel.
		/// </summary>
		static IntPtr id_getLogLevel;
		[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
		public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel GetLogLevel ()
		{
			if (id_getLogLevel == IntPtr.Zero)
				id_getLogLevel = JNIEnv.GetStaticMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
			try {
			
							// A zero-parameter call needs no argument array. The returned local
							// reference goes to GetObject with TransferLocalRef, so the LogLevel
							// wrapper takes it over and no separate DeleteLocalRef is needed.
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallStaticObjectMethod (class_ref, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
			
			} finally {
			}
		}

		/// <summary>
		/// Method ID for i with a message only. It follows the same create, call and delete
		/// sequence as C and D.
		/// </summary>
		static IntPtr id_i_Ljava_lang_String_;
		[global::System.Obsolete ("deprecated")]
		[Register ("i", "(Ljava/lang/String;)V", "")]
		public static unsafe void I (string message)
		{
			if (id_i_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_String_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Method ID for i with a message and a Throwable. Cleanup matches the other Throwable
		/// overloads.
		/// </summary>
		static IntPtr id_i_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::System.Obsolete ("deprecated")]
		[Register ("i", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void I (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_i_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_i_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Method ID for the two-argument log, which takes an event type and a variable argument
		/// list. The JNI signature declares that list as a Java Object array.
		/// </summary>
		static IntPtr id_log_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_;
		[Register ("log", "(Lcom/dalvabex/common/logging/DalvaBexLog$MPLogEventType;[Ljava/lang/Object;)V", "")]
		public static unsafe void Log (global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType logEventType, params global::Java.Lang.Object[] args)
		{
			if (id_log_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_log_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "log", "(Lcom/dalvabex/common/logging/DalvaBexLog$MPLogEventType;[Ljava/lang/Object;)V");
			// Builds a Java Object[] from the params array and returns a local reference to it. A
			// call such as Log(SdkLogEvent.Error) with no extra arguments still passes an empty C#
			// array, so Java gets an array of length 0; args is null only when a caller passes
			// null explicitly.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				// Slot 0 holds the event handle and slot 1 the array, matching the signature order
				// (MPLogEventType, Object[]).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (logEventType);
				__args [1] = new JValue (native_args);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_log_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_, __args);
			
			} finally {
				// Copy-back and delete run only for a non-null args, because a null managed array
				// produced no Java array to read from or free.
				if (args != null) {
					// Copies the Java array's elements back into the managed array. If the Java
					// side replaced an element, the caller sees that change in args after Log
					// returns.
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Both managed inputs stay alive until the call ends: the event type because its
				// handle sits in slot 0, and args because its elements were marshalled into the
				// Java array.
				GC.KeepAlive (logEventType);
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Method ID for the three-argument log, which adds a leading string identifier before the
		/// event type and the arguments.
		/// </summary>
		static IntPtr id_log_Ljava_lang_String_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_;
		[Register ("log", "(Ljava/lang/String;Lcom/dalvabex/common/logging/DalvaBexLog$MPLogEventType;[Ljava/lang/Object;)V", "")]
		public static unsafe void Log (string identifier, global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType logEventType, params global::Java.Lang.Object[] args)
		{
			if (id_log_Ljava_lang_String_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_log_Ljava_lang_String_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "log", "(Ljava/lang/String;Lcom/dalvabex/common/logging/DalvaBexLog$MPLogEventType;[Ljava/lang/Object;)V");
			// The identifier string and the argument array are both created before the try. For
			// Log("x", SdkLogEvent.InitStarted, a), this makes one Java string and a one-element
			// Java array, and the finally releases both.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				// Three slots in signature order: identifier, event type, argument array. The
				// order must match the JNI signature string above.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_identifier);
				__args [1] = new JValue (logEventType);
				__args [2] = new JValue (native_args);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_log_Ljava_lang_String_Lcom_dalvabex_common_logging_DalvaBexLog_MPLogEventType_arrayLjava_lang_Object_, __args);
			
			} finally {
				// The identifier reference is deleted without a check, while the array follows the
				// same null rule as the two-argument overload.
				JNIEnv.DeleteLocalRef (native_identifier);
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				GC.KeepAlive (logEventType);
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Method ID for the static setLogLevel, which takes one LogLevel. A value comes from
		/// LogLevel.Debug, Info or None, or from LogLevel.ValueOf.
		/// </summary>
		static IntPtr id_setLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_;
		[Register ("setLogLevel", "(Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)V", "")]
		public static unsafe void SetLogLevel (global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel logLevel)
		{
			if (id_setLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ == IntPtr.Zero)
				id_setLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ = JNIEnv.GetStaticMethodID (class_ref, "setLogLevel", "(Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (logLevel);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_setLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_, __args);
			
			} finally {
				// Keeps the LogLevel wrapper reachable while Java holds its handle in the argument
				// slot.
				GC.KeepAlive (logLevel);
			}
		}

		/// <summary>
		/// Method ID for v with a message only; the same string create, call and delete sequence
		/// applies.
		/// </summary>
		static IntPtr id_v_Ljava_lang_String_;
		[global::System.Obsolete ("deprecated")]
		[Register ("v", "(Ljava/lang/String;)V", "")]
		public static unsafe void V (string message)
		{
			if (id_v_Ljava_lang_String_ == IntPtr.Zero)
				id_v_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_v_Ljava_lang_String_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Method ID for v with a message and a Throwable.
		/// </summary>
		static IntPtr id_v_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::System.Obsolete ("deprecated")]
		[Register ("v", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void V (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_v_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_v_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_v_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Method ID for w with a message only.
		/// </summary>
		static IntPtr id_w_Ljava_lang_String_;
		[global::System.Obsolete ("deprecated")]
		[Register ("w", "(Ljava/lang/String;)V", "")]
		public static unsafe void W (string message)
		{
			if (id_w_Ljava_lang_String_ == IntPtr.Zero)
				id_w_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_w_Ljava_lang_String_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Method ID for w with a message and a Throwable. This is the last of the six logging
		/// pairs.
		/// </summary>
		static IntPtr id_w_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::System.Obsolete ("deprecated")]
		[Register ("w", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void W (string message, global::Java.Lang.Throwable throwable)
		{
			if (id_w_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_w_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (throwable);
			
							JNIEnv.CallStaticVoidMethod (class_ref, id_w_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Compile-time constant bound to the Java field LOGTAG. Being a C# const, its value is
		/// copied into calling assemblies when they build, so changing it here does not change
		/// callers that are already built.
		/// </summary>
		[Register ("LOGTAG")]
		public const string Logtag = (string) "DalvaBex";
		/// <summary>
		/// Peer-member table for this Java class, created once by the static initializer. The
		/// overrides above read class and type information from it, so its class name must match
		/// the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog", typeof (DalvaBexLog));

		/// <summary>
		/// Binds the Java enum DalvaBexLog$AdapterLogEvent. It implements IMPLogEventType, so its
		/// constants can be passed straight to Log.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent", DoNotGenerateAcw=true)]
		public sealed class AdapterLogEvent : global::Java.Lang.Enum, global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType {

			/// <summary>
			/// Method ID for the instance getLogLevel. All AdapterLogEvent constants share it,
			/// because a method ID belongs to the class, not to an object.
			/// </summary>
			static IntPtr id_getLogLevel;
			/// <summary>
			/// The level carried by this constant. The ID comes from GetMethodID because
			/// getLogLevel is an instance method here, unlike DalvaBexLog.GetLogLevel.
			/// </summary>
			public unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
					try {
					
						// If the wrapper's runtime type is exactly the bound type, a normal
						// virtual JNI call is made. Otherwise the call is non-virtual against
						// ThresholdClass, so the Java implementation runs directly instead of
						// dispatching back into a managed override of the same member.
						if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method ID for the instance getMessage, which takes the variable arguments as a Java
			/// Object[] and returns a string.
			/// </summary>
			static IntPtr id_getMessage_arrayLjava_lang_Object_;
			[Register ("getMessage", "([Ljava/lang/Object;)Ljava/lang/String;", "")]
			public unsafe string GetMessage (params global::Java.Lang.Object[] args)
			{
				if (id_getMessage_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_getMessage_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getMessage", "([Ljava/lang/Object;)Ljava/lang/String;");
				// As in Log, passing no arguments gives an empty Java array, and GetMessage(a, b)
				// gives a two-element array.
				IntPtr native_args = JNIEnv.NewArray (args);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_args);
				
					// GetString with TransferLocalRef reads the returned Java string into a
					// managed string and releases its local reference. The choice between virtual
					// and non-virtual call follows the same rule as LogLevel.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The return value has already been read by the time the finally runs, so
					// copying elements back and freeing the Java array cannot change the returned
					// string.
					if (args != null) {
						JNIEnv.CopyArray (native_args, args);
						JNIEnv.DeleteLocalRef (native_args);
					}
					GC.KeepAlive (args);
				}
			}

			/// <summary>
			/// Static valueOf resolves a constant by its exact Java name, such as "CLICKED" for
			/// Clicked. Java's enum lookup throws when the name matches no constant.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// GetObject takes over the local reference that valueOf returns; the name
					// string is then deleted in the finally.
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Static values returns all constants of the Java enum. GetArray with TransferLocalRef
			/// converts the Java array into a managed AdapterLogEvent[] and releases the array
			/// reference.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;");
				try {
					return (global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent));
				} finally {
				}
			}

			/// <summary>
			/// Every access reads the Java static field of the same name; the property caches
			/// nothing, so two reads both give wrappers for the same Java constant.
			/// </summary>
			[Register ("CLICKED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent Clicked {
				get {
					// The key joins the field name and its JNI type descriptor with a dot, the
					// form StaticFields.GetObjectValue expects. GetObject then takes over the
					// returned reference.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("CLICKED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent Custom {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM_WITH_THROWABLE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent CustomWithThrowable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM_WITH_THROWABLE.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DID_APPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent DidAppear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("DID_APPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DID_DISAPPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent DidDisappear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("DID_DISAPPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXPIRED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent Expired {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("EXPIRED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent LoadAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent LoadFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent LoadSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOULD_REWARD")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent ShouldReward {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("SHOULD_REWARD.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent ShowAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent ShowFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent ShowSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_APPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent WillAppear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("WILL_APPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_DISAPPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent WillDisappear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("WILL_DISAPPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_LEAVE_APPLICATION")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent WillLeaveApplication {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdapterLogEvent> (_members.StaticFields.GetObjectValue ("WILL_LEAVE_APPLICATION.Lcom/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for this nested enum, separate from DalvaBexLog's own handle. Inside
			/// AdapterLogEvent, class_ref therefore resolves to this enum's Java class and not to
			/// the outer class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent", ref java_class_handle);
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The fixed target of the non-virtual branches in LogLevel and GetMessage above.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so wrappers are created only inside this assembly or by the runtime.
			/// Managed code gets constants through the static properties, ValueOf or Values.
			/// </summary>
			internal AdapterLogEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Peer-member table for this enum. The constant properties read their static fields
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent", typeof (AdapterLogEvent));
		}

		/// <summary>
		/// Binds the Java enum DalvaBexLog$AdLogEvent. It works like AdapterLogEvent and adds
		/// REQUESTED and RESPONSE_RECEIVED.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog$AdLogEvent", DoNotGenerateAcw=true)]
		public sealed class AdLogEvent : global::Java.Lang.Enum, global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType {

			/// <summary>
			/// Method ID for getLogLevel, looked up against AdLogEvent's own class_ref. The enums
			/// never share an ID, because each lookup runs against a different Java class.
			/// </summary>
			static IntPtr id_getLogLevel;
			public unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
					try {
					
						if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// getMessage ID for AdLogEvent. The body matches AdapterLogEvent.GetMessage, including
			/// copying args back.
			/// </summary>
			static IntPtr id_getMessage_arrayLjava_lang_Object_;
			[Register ("getMessage", "([Ljava/lang/Object;)Ljava/lang/String;", "")]
			public unsafe string GetMessage (params global::Java.Lang.Object[] args)
			{
				if (id_getMessage_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_getMessage_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getMessage", "([Ljava/lang/Object;)Ljava/lang/String;");
				IntPtr native_args = JNIEnv.NewArray (args);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_args);
				
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					if (args != null) {
						JNIEnv.CopyArray (native_args, args);
						JNIEnv.DeleteLocalRef (native_args);
					}
					GC.KeepAlive (args);
				}
			}

			/// <summary>
			/// valueOf for AdLogEvent. Besides the names shared with AdapterLogEvent, it also has
			/// the "REQUESTED" and "RESPONSE_RECEIVED" constants.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Method ID for values, cached separately from AdapterLogEvent's because its return
			/// type in the signature differs.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;");
				try {
					return (global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent));
				} finally {
				}
			}

			[Register ("CLICKED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent Clicked {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("CLICKED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent Custom {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM_WITH_THROWABLE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent CustomWithThrowable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM_WITH_THROWABLE.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DID_APPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent DidAppear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("DID_APPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DID_DISAPPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent DidDisappear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("DID_DISAPPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("EXPIRED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent Expired {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("EXPIRED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent LoadAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent LoadFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent LoadSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// One of the two constants AdLogEvent has that AdapterLogEvent lacks. Like the others,
			/// it is read from its static field on each access.
			/// </summary>
			[Register ("REQUESTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent Requested {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("REQUESTED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The second AdLogEvent-only constant, read the same way as Requested.
			/// </summary>
			[Register ("RESPONSE_RECEIVED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ResponseReceived {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("RESPONSE_RECEIVED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOULD_REWARD")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ShouldReward {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("SHOULD_REWARD.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ShowAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ShowFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent ShowSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_APPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent WillAppear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("WILL_APPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_DISAPPEAR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent WillDisappear {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("WILL_DISAPPEAR.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("WILL_LEAVE_APPLICATION")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent WillLeaveApplication {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.AdLogEvent> (_members.StaticFields.GetObjectValue ("WILL_LEAVE_APPLICATION.Lcom/dalvabex/common/logging/DalvaBexLog$AdLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// AdLogEvent's own class handle, filled on the first read of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog$AdLogEvent", ref java_class_handle);
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor. Instances come from the static constant properties,
			/// ValueOf or Values.
			/// </summary>
			internal AdLogEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$AdLogEvent", typeof (AdLogEvent));
		}

		/// <summary>
		/// Binds the Java enum DalvaBexLog$ConsentLogEvent. It has no CLICKED or appearance constants,
		/// and adds the sync, dialog and update constants.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent", DoNotGenerateAcw=true)]
		public sealed class ConsentLogEvent : global::Java.Lang.Enum, global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType {

			/// <summary>
			/// getLogLevel ID for ConsentLogEvent, resolved on that enum's Java class.
			/// </summary>
			static IntPtr id_getLogLevel;
			public unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
					try {
					
						if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// getMessage ID for ConsentLogEvent. Null, empty and copy-back handling of args
			/// matches the other event enums.
			/// </summary>
			static IntPtr id_getMessage_arrayLjava_lang_Object_;
			[Register ("getMessage", "([Ljava/lang/Object;)Ljava/lang/String;", "")]
			public unsafe string GetMessage (params global::Java.Lang.Object[] args)
			{
				if (id_getMessage_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_getMessage_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getMessage", "([Ljava/lang/Object;)Ljava/lang/String;");
				IntPtr native_args = JNIEnv.NewArray (args);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_args);
				
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					if (args != null) {
						JNIEnv.CopyArray (native_args, args);
						JNIEnv.DeleteLocalRef (native_args);
					}
					GC.KeepAlive (args);
				}
			}

			/// <summary>
			/// valueOf for ConsentLogEvent. Names such as "CLICKED" exist in the other event enums
			/// but have no matching property here.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;");
				try {
					return (global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent));
				} finally {
				}
			}

			/// <summary>
			/// CUSTOM and CUSTOM_WITH_THROWABLE are the two constant names that appear in all four
			/// event enums.
			/// </summary>
			[Register ("CUSTOM")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent Custom {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM_WITH_THROWABLE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent CustomWithThrowable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM_WITH_THROWABLE.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent LoadAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent LoadFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOAD_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent LoadSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("LOAD_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Found only in ConsentLogEvent among the event enums.
			/// </summary>
			[Register ("SHOULD_SHOW_DIALOG")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent ShouldShowDialog {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SHOULD_SHOW_DIALOG.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent ShowAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent ShowFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SHOW_SUCCESS")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent ShowSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SHOW_SUCCESS.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// First of the three SYNC_* constants, all specific to ConsentLogEvent.
			/// </summary>
			[Register ("SYNC_ATTEMPTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent SyncAttempted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SYNC_ATTEMPTED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SYNC_COMPLETED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent SyncCompleted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SYNC_COMPLETED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SYNC_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent SyncFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("SYNC_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// UPDATED is another constant that only ConsentLogEvent has.
			/// </summary>
			[Register ("UPDATED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent Updated {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.ConsentLogEvent> (_members.StaticFields.GetObjectValue ("UPDATED.Lcom/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ConsentLogEvent's class handle, cached on the first read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent", ref java_class_handle);
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor, as in the other enums.
			/// </summary>
			internal ConsentLogEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent", typeof (ConsentLogEvent));
		}

		/// <summary>
		/// Binds the Java enum DalvaBexLog$LogLevel. This is the type that SetLogLevel, GetLogLevel
		/// and AddLogger exchange with Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog$LogLevel", DoNotGenerateAcw=true)]
		public sealed class LogLevel : global::Java.Lang.Enum {

			/// <summary>
			/// Method ID for intValue, which returns the level as an int. Each IntValue call goes
			/// through JNI, because the value is not stored on the managed side.
			/// </summary>
			static IntPtr id_intValue;
			[Register ("intValue", "()I", "")]
			public unsafe int IntValue ()
			{
				if (id_intValue == IntPtr.Zero)
					id_intValue = JNIEnv.GetMethodID (class_ref, "intValue", "()I");
				try {
				
					// Same virtual or non-virtual choice as the event enums, here through the
					// int-returning JNI calls.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_intValue);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_intValue);
				} finally {
				}
			}

			/// <summary>
			/// Static valueOf(int) maps an integer to a LogLevel. It keeps a separate ID from
			/// ValueOf(string) because the two JNI signatures differ in argument type.
			/// </summary>
			static IntPtr id_valueOf_I;
			[Register ("valueOf", "(I)Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel ValueOf (int level)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
				try {
					JValue* __args = stackalloc JValue [1];
					// An int goes straight into the JValue, so unlike the string overload there is
					// no local reference to delete and the finally is empty.
					__args [0] = new JValue (level);
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// valueOf by name, for example "DEBUG" for Debug. The name string is released after
			/// the lookup.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns every LogLevel constant as a managed array converted from the Java array.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
				try {
					return (global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel));
				} finally {
				}
			}

			/// <summary>
			/// Although declared before the constant properties, it is a static field initializer,
			/// so it is set when the type initializes and before any of them can be read.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$LogLevel", typeof (LogLevel));

			/// <summary>
			/// Reads the Java DEBUG constant on each access.
			/// </summary>
			[Register ("DEBUG")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel Debug {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the same three integer constants as LogLevelInt. Both copies are const, so
			/// callers get the literal values compiled in.
			/// </summary>
			public static class InterfaceConsts {

				/// <summary>
				/// The values are 20, 30 and 70 for Debug, Info and None, and they must stay equal
				/// to the LogLevelInt constants that repeat them.
				/// </summary>
				[Register ("DEBUG_INT")]
				public const int DebugInt = (int) 20;

				[Register ("INFO_INT")]
				public const int InfoInt = (int) 30;

				[Register ("NONE_INT")]
				public const int NoneInt = (int) 70;
			}

			[Register ("INFO")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel Info {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NONE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (_members.StaticFields.GetObjectValue ("NONE.Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog$LogLevel", ref java_class_handle);
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor. LogLevel values come from the constants, ValueOf or
			/// Values.
			/// </summary>
			internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binds the Java DalvaBexLog$LogLevelInt for its constants only. The internal constructor
		/// means no code outside this assembly can subclass it.
		/// </summary>
		[Register ("com/dalvabex/common/logging/DalvaBexLog$LogLevelInt", DoNotGenerateAcw=true)]
		public abstract class LogLevelInt : global::Java.Lang.Object {

			/// <summary>
			/// Same literals as LogLevel.InterfaceConsts, bound to the Java fields of the same
			/// names.
			/// </summary>
			[Register ("DEBUG_INT")]
			public const int DebugInt = (int) 20;

			[Register ("INFO_INT")]
			public const int InfoInt = (int) 30;

			[Register ("NONE_INT")]
			public const int NoneInt = (int) 70;

			internal LogLevelInt ()
			{
			}
		}

		/// <summary>
		/// Obsolete with the error flag set to true, so any use fails to compile. It registers the
		/// same Java class as LogLevelInt and inherits its constants.
		/// </summary>
		[global::System.Obsolete ("Use the 'LogLevelInt' type. This type will be removed in a future release.", true)]
		[Register ("com/dalvabex/common/logging/DalvaBexLog$LogLevelInt", DoNotGenerateAcw=true)]
		public abstract class LogLevelIntConsts : global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevelInt {

			/// <summary>
			/// A private constructor means nothing outside this class can create it or derive from
			/// it.
			/// </summary>
			private LogLevelIntConsts ()
			{
			}
		}

		/// <summary>
		/// Wraps a Java object that implements MPLogEventType but has no managed peer type. It also
		/// supplies the native callbacks used when Java calls into a managed implementation.
		/// </summary>
		[Register ("com/dalvabex/common/logging/DalvaBexLog$MPLogEventType", DoNotGenerateAcw=true)]
		internal class IMPLogEventTypeInvoker : global::Java.Lang.Object, IMPLogEventType {

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete Java class, so method
			/// IDs are looked up against that class. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a wrapper for the handle typed as IMPLogEventType. The new modifier hides
			/// the inherited GetObject.
			/// </summary>
			public static new IMPLogEventType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMPLogEventType> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is the argument to base(...), so a
			/// handle of the wrong Java type is rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message names the handle's actual Java class and the expected interface. For
				// a java.lang.String handle it reads "Unable to convert instance of type
				// 'java.lang.String' to type
				// 'com.dalvabex.common.logging.DalvaBexLog.MPLogEventType'".
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.common.logging.DalvaBexLog.MPLogEventType"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
			/// delete. base.Dispose then handles the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is turned into a global one so it
			/// outlives the current native frame. The local copy is then deleted.
			/// </summary>
			public IMPLogEventTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate in a static field, so it is created once and stays reachable for
			/// as long as Java may call through it.
			/// </summary>
			static Delegate cb_getLogLevel;
			#pragma warning disable 0169
			/// <summary>
			/// The Register connector string on IMPLogEventType.LogLevel names this method, and
			/// that is how the runtime finds it. No C# code calls it directly.
			/// </summary>
			static Delegate GetGetLogLevelHandler ()
			{
				if (cb_getLogLevel == null)
					cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogLevel);
				return cb_getLogLevel;
			}

			/// <summary>
			/// Entry point when Java calls getLogLevel on an object whose implementation is
			/// managed.
			/// </summary>
			static IntPtr n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, because Java still owns native__this, so the wrapper must not
				// delete a reference it was only lent.
				global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed result into a new local reference, which Java owns as the
				// return value.
				return JNIEnv.ToLocalJniHandle (__this.LogLevel);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because it is resolved against this instance's
			/// class_ref and a method ID is tied to the class it was looked up on.
			/// </summary>
			IntPtr id_getLogLevel;
			public Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
					// Always a virtual call, since the wrapped Java object is the implementation
					// itself. No ThresholdType check is made here.
					return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallObjectMethod  (Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached handler delegate for getMessage, kept the same way as cb_getLogLevel.
			/// </summary>
			static Delegate cb_getMessage_arrayLjava_lang_Object_;
			#pragma warning disable 0169
			static Delegate GetGetMessage_arrayLjava_lang_Object_Handler ()
			{
				if (cb_getMessage_arrayLjava_lang_Object_ == null)
					cb_getMessage_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessage_arrayLjava_lang_Object_);
				return cb_getMessage_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Java-to-managed entry for getMessage. It receives the caller's Object[] and returns
			/// a Java string.
			/// </summary>
			static IntPtr n_GetMessage_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The array is read without taking ownership, so Java keeps its reference. The
				// managed copy p0 is what the managed implementation sees.
				global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// The managed result becomes a new Java string, and its local reference is
				// returned to Java.
				IntPtr __ret = JNIEnv.NewString (__this.GetMessage (p0));
				// Writes any elements the managed implementation changed in p0 back into the Java
				// array, so Java callers see changes under the same rule as managed callers of
				// GetMessage.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
			#pragma warning restore 0169

			IntPtr id_getMessage_arrayLjava_lang_Object_;
			/// <summary>
			/// Managed-to-Java call when this invoker wraps a Java implementation of the interface.
			/// </summary>
			public unsafe string GetMessage (params Java.Lang.Object[] p0)
			{
				if (id_getMessage_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_getMessage_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getMessage", "([Ljava/lang/Object;)Ljava/lang/String;");
				// GetMessage() with no arguments gives an empty p0, and Java receives an Object[]
				// of length 0.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// GetString reads the returned string and releases its local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Copy-back and release are skipped for a null p0, since then no Java array was
				// made.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Peer-member table keyed to the MPLogEventType interface. Validate gets the interface
			/// class from it through java_class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$MPLogEventType", typeof (IMPLogEventTypeInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the enums, this returns the per-instance concrete class from class_ref rather
			/// than the class held in _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Binds the Java enum DalvaBexLog$SdkLogEvent. This is the only event enum with ERROR and
		/// ERROR_WITH_THROWABLE constants.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/logging/DalvaBexLog$SdkLogEvent", DoNotGenerateAcw=true)]
		public sealed class SdkLogEvent : global::Java.Lang.Enum, global::Com.Dalvabex.Common.Logging.DalvaBexLog.IMPLogEventType {

			/// <summary>
			/// getLogLevel ID for SdkLogEvent, resolved on that enum's Java class.
			/// </summary>
			static IntPtr id_getLogLevel;
			public unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "")]
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;");
					try {
					
						if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getLogLevel), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getMessage_arrayLjava_lang_Object_;
			[Register ("getMessage", "([Ljava/lang/Object;)Ljava/lang/String;", "")]
			public unsafe string GetMessage (params global::Java.Lang.Object[] args)
			{
				if (id_getMessage_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_getMessage_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getMessage", "([Ljava/lang/Object;)Ljava/lang/String;");
				// Same argument array handling as the other GetMessage methods: empty for no
				// arguments, copied back and freed when args is not null.
				IntPtr native_args = JNIEnv.NewArray (args);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_args);
				
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getMessage_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					if (args != null) {
						JNIEnv.CopyArray (native_args, args);
						JNIEnv.DeleteLocalRef (native_args);
					}
					GC.KeepAlive (args);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;");
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;", "")]
			public static unsafe global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;");
				try {
					return (global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent));
				} finally {
				}
			}

			[Register ("CUSTOM")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent Custom {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CUSTOM_WITH_THROWABLE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent CustomWithThrowable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("CUSTOM_WITH_THROWABLE.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read from the Java ERROR field on each access, like every constant here.
			/// </summary>
			[Register ("ERROR")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent Error {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ERROR_WITH_THROWABLE")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent ErrorWithThrowable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("ERROR_WITH_THROWABLE.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// INIT_STARTED, INIT_FINISHED and INIT_FAILED appear only in SdkLogEvent among the
			/// event enums.
			/// </summary>
			[Register ("INIT_FAILED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent InitFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("INIT_FAILED.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("INIT_FINISHED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent InitFinished {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("INIT_FINISHED.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("INIT_STARTED")]
			public static global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent InitStarted {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.SdkLogEvent> (_members.StaticFields.GetObjectValue ("INIT_STARTED.Lcom/dalvabex/common/logging/DalvaBexLog$SdkLogEvent;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SdkLogEvent's class handle, cached on the first read of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/logging/DalvaBexLog$SdkLogEvent", ref java_class_handle);
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor. Constants come from the properties, ValueOf or Values.
			/// </summary>
			internal SdkLogEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/logging/DalvaBexLog$SdkLogEvent", typeof (SdkLogEvent));
		}

		/// <summary>
		/// The third Register argument names IMPLogEventTypeInvoker, which the runtime uses to wrap
		/// Java objects of this interface. Implementations must also be Java peers, since the
		/// interface extends IJavaObject and IJavaPeerable.
		/// </summary>
		[Register ("com/dalvabex/common/logging/DalvaBexLog$MPLogEventType", "", "Com.Dalvabex.Common.Logging.DalvaBexLog/IMPLogEventTypeInvoker")]
		public interface IMPLogEventType : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The Register string names GetGetLogLevelHandler on the invoker, together with its
			/// assembly. Renaming that method or moving the invoker breaks the lookup at run time.
			/// </summary>
			Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel LogLevel {
				[Register ("getLogLevel", "()Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;", "GetGetLogLevelHandler:Com.Dalvabex.Common.Logging.DalvaBexLog/IMPLogEventTypeInvoker, DalvabexSDKBase")]
				get;
			}

			/// <summary>
			/// The connector string names GetGetMessage_arrayLjava_lang_Object_Handler in the same
			/// way. A Java caller's Object[] arrives here as p0.
			/// </summary>
			[Register ("getMessage", "([Ljava/lang/Object;)Ljava/lang/String;", "GetGetMessage_arrayLjava_lang_Object_Handler:Com.Dalvabex.Common.Logging.DalvaBexLog/IMPLogEventTypeInvoker, DalvabexSDKBase")]
			string GetMessage (params Java.Lang.Object[] p0);
		}
	}
}
