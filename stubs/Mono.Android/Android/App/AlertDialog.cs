// Stand-in for Android's android.app.AlertDialog and its Builder: title, message, an optional view and buttons;
// the host clicks a button by its text (the click handler runs, then the dialog closes).
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public partial class AlertDialog : Dialog
    {
        readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        /// <summary>Stand-in only: the button texts in the order Android lays them out (negative, positive).</summary>
        public IReadOnlyList<string> ButtonTexts => buttons.ConvertAll(b => b.Text);

        /// <summary>Stand-in only: clicks the button with this text; false when there is none.</summary>
        public bool Click(string text)
        {
            foreach (var button in buttons)
            {
                if (button.Text == text)
                {
                    // The handler runs at once on the calling thread, then the dialog is
                    // dismissed; Android instead posts the click and then the dismiss to the
                    // dialog's UI-thread handler.
                    button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
                    Dismiss();
                    return true;
                }
            }
            return false;
        }

        public override string Describe()
        {
            var parts = new List<string>();
            parts.Add(Title ?? "");
            if (Message != null)
            {
                parts.Add(Message);
            }
            var line = string.Join(" | ", parts);
            foreach (var text in ButtonTexts)
            {
                line += " [" + text + "]";
            }
            return line;
        }

        public partial class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title;
            string message;
            string positiveText;
            EventHandler<DialogClickEventArgs> positive;
            string negativeText;
            EventHandler<DialogClickEventArgs> negative;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetTitle(int titleId) => SetTitle(context.GetString(titleId));

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetMessage(int messageId) => SetMessage(context.GetString(messageId));

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                positiveText = text;
                positive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                negativeText = text;
                negative = handler;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context) { Title = title, Message = message };
                if (negativeText != null)
                {
                    dialog.buttons.Add((negativeText, (int)DialogButtonType.Negative, negative));
                }
                if (positiveText != null)
                {
                    dialog.buttons.Add((positiveText, (int)DialogButtonType.Positive, positive));
                }
                dialog.Configure(this);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }

        partial void Configure(Builder builder);
    }
}
