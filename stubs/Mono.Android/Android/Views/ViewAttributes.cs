// Stand-in for the attribute set a layout XML element gives its view (Android's AttributeSet plus TypedArray
// lookups): android:* attributes read as text, sizes, ids and drawables. Stand-in only and internal.
using Android.Content.Res;
using Android.Graphics.Drawables;
using System.Xml.Linq;

namespace Android.Views
{
    internal sealed partial class ViewAttributes
    {
        readonly XElement element;

        public ViewAttributes(XElement element, Resources resources)
        {
            this.element = element;
            Resources = resources;
        }

        public Resources Resources { get; }

        public string Get(string name)
        {
            return (string)element.Attribute(Resources.AndroidNs + name);
        }

        /// <summary>match_parent / fill_parent, wrap_content, or a dimension in pixels.</summary>
        public int LayoutSize(string name)
        {
            var value = Get(name);
            switch (value)
            {
                case null:
                case "wrap_content":
                    return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
                default:
                    return Pixels(value);
            }
        }

        public int? Dimension(string name)
        {
            var value = Get(name);
            return value == null ? (int?)null : Pixels(value);
        }

        public int Id(string name)
        {
            var value = Get(name);
            return value == null ? View.NoId : Resources.ReferenceId(value);
        }

        public Drawable Drawable(string name)
        {
            return Resources.DrawableFromValue(Get(name));
        }

        /// <summary>Literal text or a "@string/..." reference.</summary>
        public string Text(string name)
        {
            var value = Get(name);
            if (value != null && value.StartsWith("@string/"))
                return Resources.GetString(Resources.ReferenceId(value));
            return value;
        }

        int Pixels(string value)
        {
            return (int)(Resources.DimensionToPixels(value) + 0.5f);
        }
    }
}
