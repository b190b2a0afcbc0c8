// Stand-in for Android's android.widget.LinearLayout: children one after another, left to right or top to bottom;
// children with a layout_weight share the space left over.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        internal override void ApplyAttributes(ViewAttributes a)
        {
            base.ApplyAttributes(a);
            Orientation = a.Get("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
        }

        internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height, float weight)
        {
            return new LayoutParams(width, height, weight);
        }

        internal override (int Width, int Height) MeasureContent(int maxWidth, int maxHeight)
        {
            bool vertical = Orientation == Orientation.Vertical;
            int used = 0, across = 0;
            float totalWeight = 0;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var weight = (child.LayoutParameters as LayoutParams)?.Weight ?? 0;
                if (weight > 0)
                {
                    totalWeight += weight;
                    continue;
                }
                if (vertical)
                    child.Measure(maxWidth, Math.Max(0, maxHeight - used));
                else
                    child.Measure(Math.Max(0, maxWidth - used), maxHeight);
                used += vertical ? child.MeasuredHeight : child.MeasuredWidth;
                across = Math.Max(across, vertical ? child.MeasuredWidth : child.MeasuredHeight);
            }
            // Unlike Android, weighted children get only their share of the leftover space,
            // without their own measured size added first, and android:weightSum is not read.
            var remaining = Math.Max(0, (vertical ? maxHeight : maxWidth) - used);
            for (int i = 0; i < ChildCount && totalWeight > 0; i++)
            {
                var child = GetChildAt(i);
                var weight = (child.LayoutParameters as LayoutParams)?.Weight ?? 0;
                if (child.Visibility == ViewStates.Gone || weight <= 0)
                    continue;
                // Each share is cut from the full remainder, so rounding loses pixels: 100 px over
                // three weights of 1 gives 33 each, 99 in all, where Android's LinearLayout gives
                // the last child 34.
                var share = (int)(remaining * weight / totalWeight);
                if (vertical)
                    child.Measure(maxWidth, share, forcedHeight: share);
                else
                    child.Measure(share, maxHeight, forcedWidth: share);
                used += share;
                across = Math.Max(across, vertical ? child.MeasuredWidth : child.MeasuredHeight);
            }
            return vertical ? (across, used) : (used, across);
        }

        internal override void LayoutChildren()
        {
            int x = PaddingLeft, y = PaddingTop;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone)
                    continue;
                child.Layout(x, y);
                if (Orientation == Orientation.Vertical)
                    y += child.MeasuredHeight;
                else
                    x += child.MeasuredWidth;
            }
        }

        public new partial class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public float Weight { get; set; }
        }
    }
}
