// Stand-in for Android's android.view.ViewParent: what a view's Parent is (a ViewGroup).
namespace Android.Views
{
    public partial interface IViewParent : Android.Runtime.IJavaObject
    {
        IViewParent Parent { get; }
    }
}
