// Stand-in for Android's android.view.MotionEvent: one touch event (a single pointer: action, position in the receiving view's
// coordinates, down time and event time in milliseconds).
namespace Android.Views
{
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        float x;
        float y;

        MotionEvent()
        {
        }

        public MotionEventActions Action { get; set; }

        public long DownTime { get; private set; }

        public long EventTime { get; private set; }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent
            {
                DownTime = downTime,
                EventTime = eventTime,
                Action = action,
                x = x,
                y = y,
            };
        }

        public static MotionEvent Obtain(MotionEvent other)
        {
            return new MotionEvent
            {
                DownTime = other.DownTime,
                EventTime = other.EventTime,
                Action = other.Action,
                x = other.x,
                y = other.y,
            };
        }

        public float GetX() => x;

        public float GetY() => y;

        public void OffsetLocation(float deltaX, float deltaY)
        {
            x += deltaX;
            y += deltaY;
        }

        public void Recycle()
        {
        }

        public override string ToString() => $"MotionEvent {Action} ({x},{y}) t={EventTime}";
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4,
        PointerDown = 5,
        PointerUp = 6,
        Mask = 255,
    }
}
