// Host side: the finger and keyboard commands (tap X Y, longpress X Y, swipe X1 Y1 X2 Y2, type TEXT): touch events
// go to the activity's content view through DispatchTouchEvent, with real time passing between them.
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public sealed partial class HostSession
    {
        const int TapMillis = 50;
        const int LongPressMillis = 700;
        const int SwipeMillis = 300;
        const int SwipeMoves = 10;

        partial void RunTouch(string command, string rest, string[] args, ref bool handled)
        {
            switch (command)
            {
                case "tap":
                    handled = true;
                    Press(float.Parse(args[0]), float.Parse(args[1]), TapMillis);
                    break;
                case "longpress":
                    handled = true;
                    Press(float.Parse(args[0]), float.Parse(args[1]), LongPressMillis);
                    break;
                case "swipe":
                    handled = true;
                    Swipe(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2]), float.Parse(args[3]));
                    break;
                case "type":
                    handled = true;
                    Type(rest);
                    break;
            }
        }

        View TouchRoot()
        {
            // Touches go to the activity's content view even while a dialog is showing. On
            // Android, the dialog's window lies on top and receives them.
            var root = CurrentActivity?.ContentView;
            if (root == null)
            {
                Print("(no content view)");
            }
            return root;
        }

        void Touch(View root, long downTime, MotionEventActions action, float x, float y)
        {
            root.DispatchTouchEvent(MotionEvent.Obtain(downTime, SystemClock.UptimeMillis(), action, x, y, 0));
        }

        void Press(float x, float y, int holdMillis)
        {
            var root = TouchRoot();
            if (root == null)
            {
                return;
            }
            long down = SystemClock.UptimeMillis();
            Touch(root, down, MotionEventActions.Down, x, y);
            Wait(holdMillis);
            Touch(root, down, MotionEventActions.Up, x, y);
        }

        void Swipe(float x1, float y1, float x2, float y2)
        {
            var root = TouchRoot();
            if (root == null)
            {
                return;
            }
            long down = SystemClock.UptimeMillis();
            Touch(root, down, MotionEventActions.Down, x1, y1);
            for (int i = 1; i <= SwipeMoves; i++)
            {
                Wait(SwipeMillis / SwipeMoves);
                Touch(root, down, MotionEventActions.Move, x1 + (x2 - x1) * i / SwipeMoves, y1 + (y2 - y1) * i / SwipeMoves);
            }
            Touch(root, down, MotionEventActions.Up, x2, y2);
        }

        // Sets the text of the first EditText in the top dialog's view.
        void Type(string text)
        {
            var dialogs = Dialog.Showing;
            for (int i = dialogs.Count - 1; i >= 0; i--)
            {
                if (dialogs[i] is AlertDialog alert && FindEditText(alert.View) is EditText edit)
                {
                    // The text replaces the field's content in one step, and only a field in an
                    // AlertDialog is reached. On Android, typed keys go to the focused view
                    // wherever it is and are added at the cursor.
                    edit.Text = text;
                    return;
                }
            }
            Print("no text field in a dialog");
        }

        static EditText FindEditText(View view)
        {
            if (view is EditText edit)
            {
                return edit;
            }
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var found = FindEditText(group.GetChildAt(i));
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }
}
