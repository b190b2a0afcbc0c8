// Stand-in for Android's android.view.GestureDetector: single tap up and long press, decided from the events' times
// (a press held 500 ms or more before it is lifted is a long press); a move past the touch slop is no tap.
using System;
using Android.Content;

namespace Android.Views
{
    public partial class GestureDetector : Java.Lang.Object
    {
        const int LongPressTimeout = 500;
        const int TouchSlop = 24;

        readonly IOnGestureListener listener;
        MotionEvent currentDown;
        bool alwaysInTapRegion;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            this.listener = listener;
        }

        public bool IsLongpressEnabled { get; set; } = true;

        /// <summary>
        /// OnFling and OnShowPress are never called in this stub, unlike on Android.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    currentDown = MotionEvent.Obtain(e);
                    alwaysInTapRegion = true;
                    return listener.OnDown(e);
                case MotionEventActions.Move:
                    if (currentDown == null)
                        return false;
                    var dx = e.GetX() - currentDown.GetX();
                    var dy = e.GetY() - currentDown.GetY();
                    if (alwaysInTapRegion && dx * dx + dy * dy > TouchSlop * TouchSlop)
                        alwaysInTapRegion = false;
                    if (!alwaysInTapRegion)
                        return listener.OnScroll(currentDown, e, -dx, -dy);
                    return false;
                case MotionEventActions.Up:
                {
                    var down = currentDown;
                    currentDown = null;
                    if (down == null || !alwaysInTapRegion)
                        return false;
                    if (IsLongpressEnabled && e.EventTime - down.DownTime >= LongPressTimeout)
                    {
                        listener.OnLongPress(down);
                        return false;
                    }
                    return listener.OnSingleTapUp(e);
                }
                case MotionEventActions.Cancel:
                    currentDown = null;
                    return false;
            }
            return false;
        }

        public partial interface IOnGestureListener : Android.Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);

            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

            void OnLongPress(MotionEvent e);

            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);

            void OnShowPress(MotionEvent e);

            bool OnSingleTapUp(MotionEvent e);
        }

        public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public SimpleOnGestureListener()
            {
            }

            public virtual bool OnDown(MotionEvent e) => false;

            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

            public virtual void OnLongPress(MotionEvent e)
            {
            }

            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;

            public virtual void OnShowPress(MotionEvent e)
            {
            }

            public virtual bool OnSingleTapUp(MotionEvent e) => false;
        }
    }
}
