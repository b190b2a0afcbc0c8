// Stand-in for java.lang.Runnable, java.lang.Comparable and java.lang.CharSequence as Xamarin binds them.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject
    {
        [Register("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
        void Run();
    }

    [Register("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
    public partial interface IComparable : IJavaObject
    {
        [Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Java.Lang.IComparableInvoker, Mono.Android")]
        int CompareTo(Object o);
    }
}
