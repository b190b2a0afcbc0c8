// Stand-in for java.lang.Enum as Xamarin binds it: the base of bound Java enums; Name() and Ordinal() ask the
// Java-side constant.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        /// <summary>
        /// Returns name() even where a Java constant overrides toString(); the Xamarin binding
        /// calls Java toString() instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [Register("name", "()Ljava/lang/String;", "")]
        public unsafe string Name()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("name.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("ordinal", "()I", "")]
        public unsafe int Ordinal()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("ordinal.()I", this, null);
        }

        public override string ToString() => Name();
    }
}
