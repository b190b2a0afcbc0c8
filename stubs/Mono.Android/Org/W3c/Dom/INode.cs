// Stand-in for org.w3c.dom.Node as Xamarin binds it (a VAST extension XML node).
using Android.Runtime;

namespace Org.W3c.Dom
{
    [Register("org/w3c/dom/Node", "", "Org.W3c.Dom.INodeInvoker")]
    public partial interface INode : IJavaObject
    {
    }
}
