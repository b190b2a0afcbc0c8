// Stand-in for java.lang.Boolean / java.lang.Integer as Xamarin binds them: boxed Java values.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Boolean", typeof(Boolean));

        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>A new java.lang.Boolean holding the value.</summary>
        public Boolean(bool value) : base(JavaVM.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        [Register("booleanValue", "()Z", "")]
        public unsafe bool BooleanValue() => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("booleanValue.()Z", this, null);

        public static explicit operator bool(Boolean value) => value.BooleanValue();

        public override string ToString() => BooleanValue() ? "true" : "false";
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Integer", typeof(Integer));

        internal Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>A new java.lang.Integer holding the value.</summary>
        public Integer(int value) : base(JavaVM.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        [Register("intValue", "()I", "")]
        public unsafe int IntValue() => _members.InstanceMethods.InvokeNonvirtualInt32Method("intValue.()I", this, null);

        public static explicit operator int(Integer value) => value.IntValue();

        public override string ToString() => IntValue().ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
