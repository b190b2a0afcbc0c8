// Stand-in for Java.Interop's JniPeerMembers (and JniType, JniObjectReference, JniArgumentValue,
// IJavaPeerable): the generated binding's way of calling a Java class's constructors, methods and fields by
// "name.signature", resolved by JavaVM onto the Java-side stand-ins.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public partial interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }

        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>One JNI argument (a jvalue union).</summary>
    [StructLayout(LayoutKind.Explicit)]
    public partial struct JniArgumentValue
    {
        [FieldOffset(0)] internal byte z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value ? (byte)1 : (byte)0; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
    }

    /// <summary>A Java class as JNI holds it: PeerReference is the class reference.</summary>
    public sealed partial class JniType
    {
        internal JniType(JavaClassObject cls)
        {
            Class = cls;
            PeerReference = new JniObjectReference(JavaVM.NewRef(cls), JniObjectReferenceType.Global);
        }

        internal JavaClassObject Class { get; }

        public string Name => Class.Name;

        public JniObjectReference PeerReference { get; }
    }

    public partial class JniPeerMembers
    {
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) : this(jniPeerTypeName, managedPeerType, false)
        {
        }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            IsInterface = isInterface;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public bool IsInterface { get; }

        /// <summary>The Java class, looked up on first use (so a type whose Java class is absent still loads).</summary>
        public JniType JniPeerType => jniPeerType ??= new JniType(JavaVM.FindClass(JniPeerTypeName));

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        internal static object Target(IJavaPeerable self)
        {
            if (self == null)
                throw new ArgumentNullException(nameof(self));
            var h = self.PeerReference.Handle;
            if (h == IntPtr.Zero)
                throw new ObjectDisposedException(self.GetType().FullName, "The managed peer has no Java object.");
            return JavaVM.Resolve(h);
        }

        internal static JniObjectReference Local(object javaValue) => new JniObjectReference(JavaVM.NewRef(javaValue), JniObjectReferenceType.Local);

        internal static T Guard<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (JavaException ex)
            {
                throw JavaVM.ToManagedException(ex);
            }
        }

        public sealed partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Java.Interop can split construction across two calls: it may only allocate the
            /// object here and then run the Java constructor in FinishCreateInstance. This stub
            /// always runs the constructor here and returns a local reference to the finished
            /// object, which is why FinishCreateInstance has an empty body.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var (ps, _) = JavaVM.ParseSignature(constructorSignature);
                var args = JavaVM.ReadArguments(ps, parameters);
                var o = Guard(() => JavaVM.NewInstance(members.JniPeerType.Class, constructorSignature, args, declaringType));
                return Local(o);
            }

            /// <summary>The Java constructor already ran in StartCreateInstance; nothing is left to do.</summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            unsafe object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool nonvirtual)
            {
                var (name, sig) = JavaVM.SplitMember(encodedMember);
                var (ps, _) = JavaVM.ParseSignature(sig);
                var args = JavaVM.ReadArguments(ps, parameters);
                var target = Target(self);
                return Guard(() => JavaVM.CallJava(target, nonvirtual ? members.JniPeerType.Class : null, name, sig, args));
            }

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters, false);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters, false);
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters, false));
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64(Call(encodedMember, self, parameters, false));
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle(Call(encodedMember, self, parameters, false));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Local(Call(encodedMember, self, parameters, false));

            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters, true);
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters, true);
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters, true));
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle(Call(encodedMember, self, parameters, true));
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Local(Call(encodedMember, self, parameters, true));

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters, false);
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(encodedMember, self, parameters, false);
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters, false));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Local(Call(encodedMember, self, parameters, false));
        }

        public sealed partial class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe object Call(string encodedMember, JniArgumentValue* parameters)
            {
                var (name, sig) = JavaVM.SplitMember(encodedMember);
                var (ps, _) = JavaVM.ParseSignature(sig);
                var args = JavaVM.ReadArguments(ps, parameters);
                return Guard(() => JavaVM.CallJava(null, members.JniPeerType.Class, name, sig, args));
            }

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => (bool)Call(encodedMember, parameters);
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, parameters));
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Local(Call(encodedMember, parameters));
        }

        public sealed partial class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Get(string encodedMember, IJavaPeerable self)
            {
                // The signature after the field name is dropped, so the field is found by its name
                // alone. JNI's field lookup also needs the type signature and fails with
                // NoSuchFieldError when the type does not match, which this stub never checks.
                var (name, _) = JavaVM.SplitMember(encodedMember);
                var target = Target(self);
                return Guard(() => JavaVM.GetField(target, members.JniPeerType.Class, name));
            }

            void Set(string encodedMember, IJavaPeerable self, object value)
            {
                // As in Get, only the name is used, so the stored value's type is not checked
                // against the signature.
                var (name, _) = JavaVM.SplitMember(encodedMember);
                var target = Target(self);
                Guard(() =>
                {
                    JavaVM.SetField(target, members.JniPeerType.Class, name, value);
                    return 0;
                });
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Local(Get(encodedMember, self));
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => (bool)Get(encodedMember, self);
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => Convert.ToInt32(Get(encodedMember, self));
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, JavaVM.Resolve(value.Handle));
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
        }

        public sealed partial class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Get(string encodedMember)
            {
                // Static fields are found by name alone too, and the type signature is ignored,
                // unlike JNI's static field lookup.
                var (name, _) = JavaVM.SplitMember(encodedMember);
                return Guard(() => JavaVM.GetField(null, members.JniPeerType.Class, name));
            }

            public JniObjectReference GetObjectValue(string encodedMember) => Local(Get(encodedMember));
            public bool GetBooleanValue(string encodedMember) => (bool)Get(encodedMember);
            public int GetInt32Value(string encodedMember) => Convert.ToInt32(Get(encodedMember));

            public void SetValue(string encodedMember, JniObjectReference value)
            {
                // The signature is dropped here as well, and the field is looked up by name only.
                var (name, _) = JavaVM.SplitMember(encodedMember);
                var v = JavaVM.Resolve(value.Handle);
                Guard(() =>
                {
                    JavaVM.SetField(null, members.JniPeerType.Class, name, v);
                    return 0;
                });
            }
        }
    }
}
