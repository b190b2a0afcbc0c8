// Stand-in for java.lang.String / java.lang.CharSequence as Xamarin binds them, and Java.Lang.Object's
// implicit conversion from a .NET string (a new java.lang.String).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public partial interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>A new java.lang.String holding the text.</summary>
        public String(string value) : base(JavaVM.NewRef(value ?? throw new ArgumentNullException(nameof(value))), JniHandleOwnership.TransferLocalRef)
        {
        }

        public override string ToString() => (string)JavaVM.Resolve(Handle);
    }

    public partial class Object
    {
        public static implicit operator Object(string value) => value == null ? null : new String(value);
    }
}
