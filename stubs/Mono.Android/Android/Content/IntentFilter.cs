// Stand-in for Android's android.content.IntentFilter: the actions a receiver listens for.
using System.Collections.Generic;

namespace Android.Content
{
    public partial class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter()
        {
        }

        public void AddAction(string action)
        {
            if (!actions.Contains(action))
            {
                actions.Add(action);
            }
        }

        public bool HasAction(string action) => actions.Contains(action);
    }
}
