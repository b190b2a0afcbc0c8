// Stand-in for java.util.Iterator as Xamarin binds it (MultiAdResponse implements it).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
    public partial interface IIterator : IJavaObject
    {
        bool HasNext { [Register("hasNext", "()Z", "GetHasNextHandler:Java.Util.IIteratorInvoker, Mono.Android")] get; }

        [Register("next", "()Ljava/lang/Object;", "GetNextHandler:Java.Util.IIteratorInvoker, Mono.Android")]
        Java.Lang.Object Next();

        [Register("remove", "()V", "GetRemoveHandler:Java.Util.IIteratorInvoker, Mono.Android")]
        void Remove();
    }
}
