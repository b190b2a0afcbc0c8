// Stand-in for the Java class com.dalvabex.common.VisibilityTracker (bound as VisibilityController): the views
// it tracks, checked on the main thread when a check is scheduled; its listener hears which are visible
// enough and which are not. VisibilityChecker measures a view's on-screen part.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using DalvaBexJava;
using Java.Interop;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/VisibilityTracker")]
    public partial class VisibilityTracker
    {
        sealed class Tracked
        {
            public View Root;
            public int MinPercentageViewed;
            public int? MinVisiblePx;
        }

        readonly List<KeyValuePair<View, Tracked>> tracked = new List<KeyValuePair<View, Tracked>>();
        readonly VisibilityChecker checker = new VisibilityChecker();
        object listener;
        bool checkScheduled;

        public VisibilityTracker(Context context)
        {
        }

        public void setVisibilityTrackerListener(object visibilityTrackerListener)
        {
            listener = visibilityTrackerListener;
        }

        public void addView(View view, int minPercentageViewed, int? minVisiblePx) => addView(view, view, minPercentageViewed, minVisiblePx);

        public void addView(View rootView, View view, int minPercentageViewed, int? minVisiblePx)
        {
            if (view == null)
                return;
            removeView(view);
            tracked.Add(new KeyValuePair<View, Tracked>(view, new Tracked { Root = rootView, MinPercentageViewed = minPercentageViewed, MinVisiblePx = minVisiblePx }));
        }

        /// <summary>Visible at minVisiblePercentageViewed; the maximum invisible share adds nothing more here.</summary>
        public void addView(View rootView, View view, int minVisiblePercentageViewed, int maxInvisiblePercentageViewed, int? minVisiblePx) => addView(rootView, view, minVisiblePercentageViewed, minVisiblePx);

        public void removeView(View view) => tracked.RemoveAll(t => ReferenceEquals(t.Key, view));

        public void clear()
        {
            tracked.Clear();
            checkScheduled = false;
        }

        public void destroy()
        {
            clear();
            listener = null;
        }

        /// <summary>Checks the tracked views on the main thread (once, however often it is asked before then).</summary>
        public void scheduleVisibilityCheck()
        {
            if (checkScheduled)
                return;
            checkScheduled = true;
            StandIn.Post(Check);
        }

        void Check()
        {
            if (!checkScheduled)
                return;
            checkScheduled = false;
            var visible = new List<object>();
            var invisible = new List<object>();
            foreach (var entry in tracked.ToArray())
            {
                if (checker.isVisible(entry.Value.Root, entry.Key, entry.Value.MinPercentageViewed, entry.Value.MinVisiblePx))
                    visible.Add(entry.Key);
                else
                    invisible.Add(entry.Key);
            }
            if (listener != null)
                JavaVM.Call(listener, "onVisibilityChanged", "(Ljava/util/List;Ljava/util/List;)V", visible, invisible);
        }

        [JavaClass("com/dalvabex/common/VisibilityTracker$VisibilityChecker")]
        public partial class VisibilityChecker
        {
            public VisibilityChecker()
            {
            }

            public bool hasRequiredTimeElapsed(long startTimeMillis, int minTimeViewed)
            {
                return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - startTimeMillis >= minTimeViewed;
            }

            /// <summary>
            /// Whether the view and its parents are shown and enough of it is on screen: at least minVisiblePx
            /// pixels where given, else at least minPercentageViewed percent of its area.
            /// </summary>
            public bool isVisible(View rootView, View view, int minPercentageViewed, int? minVisiblePx)
            {
                if (view == null)
                    return false;
                for (var v = view; v != null; v = v.Parent as View)
                {
                    if (v.Visibility != ViewStates.Visible)
                        return false;
                }
                var rect = new Rect();
                if (!view.GetGlobalVisibleRect(rect))
                    return false;
                long visibleArea = (long)(rect.Right - rect.Left) * (rect.Bottom - rect.Top);
                long totalArea = (long)view.Width * view.Height;
                if (minVisiblePx != null)
                    return visibleArea >= minVisiblePx.Value;
                return totalArea > 0 && visibleArea * 100 >= (long)minPercentageViewed * totalArea;
            }
        }
    }
}
