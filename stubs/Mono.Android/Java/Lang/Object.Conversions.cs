// Stand-in for Xamarin's conversions on Java.Lang.Object: a boxed java.lang.Integer unboxes with a cast to int.
namespace Java.Lang
{
    public partial class Object
    {
        public static explicit operator int(Object value) => ((Integer)value).IntValue();
    }
}
