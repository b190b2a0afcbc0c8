// Stand-in for Android's android.app.Dialog: a window over the activity; the host lists the showing ones.
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        static readonly List<Dialog> showing = new List<Dialog>();

        static Dialog()
        {
            AppProcess.Resetting += () =>
            {
                lock (showing)
                {
                    showing.Clear();
                }
            };
        }

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>Stand-in only: the dialogs on screen, oldest first.</summary>
        public static IReadOnlyList<Dialog> Showing
        {
            get
            {
                lock (showing)
                {
                    return showing.ToArray();
                }
            }
        }

        public virtual void Show()
        {
            lock (showing)
            {
                if (showing.Contains(this))
                {
                    return;
                }
                showing.Add(this);
            }
            HostLog.Print("dialog shown: " + Describe());
        }

        public virtual void Dismiss()
        {
            lock (showing)
            {
                if (!showing.Remove(this))
                {
                    return;
                }
            }
            HostLog.Print("dialog dismissed: " + Describe());
        }

        /// <summary>
        /// This only dismisses; Android's cancel first notifies the dialog's cancel listener, then
        /// dismisses.
        /// </summary>
        public virtual void Cancel() => Dismiss();

        /// <summary>Stand-in only: one line saying what the dialog shows.</summary>
        public virtual string Describe() => GetType().Name;
    }
}
