// Stand-in for Android's android.graphics.drawable.DrawableInflater: builds a drawable from a resource XML element
// (<vector>, <shape>, <animation-list>, <layer-list>, <clip>); not public in the real API either.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    internal static partial class DrawableInflater
    {
        internal static Drawable Inflate(XElement element, Resources resources)
        {
            string Attr(XElement e, string name) => (string)e.Attribute(Resources.AndroidNs + name);

            switch (element.Name.LocalName)
            {
                case "vector":
                    return new VectorDrawable(
                        (int)(resources.DimensionToPixels(Attr(element, "width")) + 0.5f),
                        (int)(resources.DimensionToPixels(Attr(element, "height")) + 0.5f));
                // The shape's child elements, such as solid or corners, are ignored here; Android
                // applies them.
                case "shape":
                    return new GradientDrawable();
                case "animation-list":
                {
                    var animation = new AnimationDrawable { OneShot = Attr(element, "oneshot") == "true" };
                    foreach (var item in element.Elements("item"))
                        animation.AddFrame(ItemDrawable(item), int.Parse(Attr(item, "duration") ?? "0"));
                    return animation;
                }
                case "layer-list":
                {
                    var items = element.Elements("item").ToList();
                    var layers = new LayerDrawable(items.Select(ItemDrawable).ToArray());
                    for (int i = 0; i < items.Count; i++)
                        layers.SetId(i, resources.ReferenceId(Attr(items[i], "id")));
                    return layers;
                }
                // Gravity and clip orientation are not read here, though Android's clip uses them.
                case "clip":
                {
                    var inner = Attr(element, "drawable") != null ? resources.DrawableFromValue(Attr(element, "drawable")) : Inflate(element.Elements().First(), resources);
                    return new ClipDrawable(inner);
                }
                // Other roots such as selector, bitmap or inset throw here, though Android
                // inflates them.
                default:
                    throw new Resources.NotFoundException("Drawable XML with unknown root <" + element.Name.LocalName + ">");
            }

            Drawable ItemDrawable(XElement item)
            {
                var reference = Attr(item, "drawable");
                if (reference != null)
                    return resources.DrawableFromValue(reference);
                var child = item.Elements().FirstOrDefault();
                if (child == null)
                    throw new Resources.NotFoundException("<item> without a drawable");
                return Inflate(child, resources);
            }
        }
    }
}
