// Stand-in for java.lang.reflect.AccessibleObject: the accessible flag a reflective call needs for a non-public member.
namespace Java.Lang.Reflect
{
    public partial class AccessibleObject : Java.Lang.Object
    {
        protected AccessibleObject()
        {
        }

        public bool Accessible { get; set; }
    }
}
