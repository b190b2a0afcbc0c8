// Stand-in for Android's android.view.ViewGroup: children, layout params, and touch dispatch to the child under
// the finger (after OnInterceptTouchEvent), the way Android routes a gesture to one target view.
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    public abstract partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        View touchTarget;

        protected ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public int IndexOfChild(View child) => children.IndexOf(child);

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
                throw new System.InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.Parent = this;
            // Android also appends for a negative index, but throws IndexOutOfBoundsException for
            // an index past the child count; this stub appends instead, and it requests no layout
            // or redraw.
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public virtual void RemoveView(View child)
        {
            if (children.Remove(child))
            {
                child.Parent = null;
                if (touchTarget == child)
                    touchTarget = null;
            }
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Stand-in only: the layout params a child inflated into this group gets.</summary>
        internal virtual LayoutParams GenerateLayoutParams(int width, int height, float weight)
        {
            return new LayoutParams(width, height);
        }

        internal override (int Width, int Height) MeasureContent(int maxWidth, int maxHeight)
        {
            // a plain group stacks its children at its top-left corner (as FrameLayout does)
            int width = 0, height = 0;
            foreach (var child in children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                child.Measure(maxWidth, maxHeight);
                width = System.Math.Max(width, child.MeasuredWidth);
                height = System.Math.Max(height, child.MeasuredHeight);
            }
            return (width, height);
        }

        /// <summary>
        /// Android's ViewGroup leaves OnLayout to its subclasses; here every child that is not Gone
        /// is placed at the padding corner, with no gravity or margins.
        /// </summary>
        internal override void LayoutChildren()
        {
            foreach (var child in children)
            {
                if (child.Visibility != ViewStates.Gone)
                    child.Layout(PaddingLeft, PaddingTop);
            }
        }

        // ---- touches ----

        public virtual bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }

        /// <summary>
        /// Like Android: a Down goes to the topmost visible child under it that takes it, which then gets the rest of the
        /// gesture; OnInterceptTouchEvent may take the gesture over (the child gets Cancel); with no child target the
        /// group handles the touch itself (Touch handlers, then OnTouchEvent).
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            var action = ev.Action;
            if (action == MotionEventActions.Down)
                touchTarget = null;

            // No disallow-intercept flag is checked before asking OnInterceptTouchEvent, unlike
            // Android's ViewGroup.
            bool intercepted = (action == MotionEventActions.Down || touchTarget != null) ? OnInterceptTouchEvent(ev) : true;

            bool handled = false;
            bool deliveredToNewTarget = false;
            if (!intercepted && action == MotionEventActions.Down)
            {
                for (int i = children.Count - 1; i >= 0; i--)
                {
                    var child = children[i];
                    if (child.Visibility != ViewStates.Visible || !IsPointInChild(ev.GetX(), ev.GetY(), child))
                        continue;
                    if (DispatchToChild(ev, child, false))
                    {
                        touchTarget = child;
                        handled = deliveredToNewTarget = true;
                        break;
                    }
                }
            }

            if (touchTarget == null)
            {
                handled = base.DispatchTouchEvent(ev);
            }
            else if (!deliveredToNewTarget)
            {
                if (intercepted)
                {
                    DispatchToChild(ev, touchTarget, true);
                    touchTarget = null;
                    handled = true;
                }
                else
                {
                    handled = DispatchToChild(ev, touchTarget, false);
                }
            }

            if (action == MotionEventActions.Up || action == MotionEventActions.Cancel)
                touchTarget = null;
            return handled;
        }

        /// <summary>
        /// Only Left/Top and the translation are used; Android also maps the point through the
        /// group's scroll and the child's scale and rotation.
        /// </summary>
        static bool IsPointInChild(float x, float y, View child)
        {
            var localX = x - child.Left - child.TranslationX;
            var localY = y - child.Top - child.TranslationY;
            return localX >= 0 && localY >= 0 && localX < child.Width && localY < child.Height;
        }

        static bool DispatchToChild(MotionEvent ev, View child, bool cancel)
        {
            var transformed = MotionEvent.Obtain(ev);
            if (cancel)
                transformed.Action = MotionEventActions.Cancel;
            transformed.OffsetLocation(-child.Left - child.TranslationX, -child.Top - child.TranslationY);
            return child.DispatchTouchEvent(transformed);
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }
}
