// Stand-in for Android's android.widget.ProgressBar (horizontal): Progress of Max, shown by the progress layer of its
// progress drawable (a layer list whose "@android:id/progress" layer is clipped to the progress).
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public partial class ProgressBar : View
    {
        int progress;
        int max = 100;

        public ProgressBar(Context context) : base(context)
        {
        }

        public int Max
        {
            get => max;
            set
            {
                max = Math.Max(0, value);
                Progress = progress;
            }
        }

        public int Progress
        {
            get => progress;
            set
            {
                progress = Math.Max(0, Math.Min(max, value));
                var layer = (ProgressDrawable as LayerDrawable)?.FindDrawableByLayerId(Android.Resource.Id.Progress) ?? ProgressDrawable;
                layer?.SetLevel(max == 0 ? 0 : progress * 10000 / max);
            }
        }

        public Drawable ProgressDrawable { get; set; }

        internal override void ApplyAttributes(ViewAttributes a)
        {
            base.ApplyAttributes(a);
            ProgressDrawable = a.Drawable("progressDrawable");
            max = int.Parse(a.Get("max") ?? "100");
            Progress = int.Parse(a.Get("progress") ?? "0");
        }

        internal override string DescribeContent()
        {
            var text = $" progress={Progress}/{Max}";
            var layer = (ProgressDrawable as LayerDrawable)?.FindDrawableByLayerId(Android.Resource.Id.Progress);
            if (layer?.FilterColor != null)
                text += " color " + layer.FilterColor.Value;
            return text;
        }
    }
}
