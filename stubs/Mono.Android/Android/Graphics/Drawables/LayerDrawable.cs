// Stand-in for Android's android.graphics.drawables.LayerDrawable: stacked layers, each with an optional id (a <layer-list>).
using System.Collections.Generic;

namespace Android.Graphics.Drawables
{
    public partial class LayerDrawable : Drawable
    {
        readonly List<(int Id, Drawable Layer)> layers = new List<(int, Drawable)>();

        public LayerDrawable(Drawable[] layers)
        {
            foreach (var layer in layers)
                this.layers.Add((-1, layer));
        }

        public void SetId(int index, int id)
        {
            layers[index] = (id, layers[index].Layer);
        }

        public Drawable FindDrawableByLayerId(int id)
        {
            for (int i = layers.Count - 1; i >= 0; i--)
            {
                if (layers[i].Id == id)
                    return layers[i].Layer;
            }
            return null;
        }

        /// <summary>
        /// Layers keep their own bounds here, while Android hands each layer the layer drawable's
        /// bounds when those change.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            foreach (var layer in layers)
                layer.Layer.Draw(canvas);
        }

        internal override Drawable NewInstance()
        {
            var copy = new LayerDrawable(new Drawable[0]);
            foreach (var layer in layers)
                copy.layers.Add((layer.Id, layer.Layer.GetConstantState().NewDrawable()));
            return copy;
        }
    }
}
