// Stand-in for java.io.Serializable as Xamarin binds it (a marker interface).
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
    public partial interface ISerializable : IJavaObject
    {
    }
}
