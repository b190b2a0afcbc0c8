// Stand-in for Android's android.app.AlertDialog custom content view (Builder.SetView): the dialog shows that view
// between its message and its buttons.
using Android.Views;

namespace Android.App
{
    public partial class AlertDialog
    {
        /// <summary>Stand-in only: the view given to Builder.SetView, or null.</summary>
        public View View { get; private set; }

        partial void Configure(Builder builder)
        {
            View = builder.view;
        }

        public partial class Builder
        {
            internal View view;

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }
        }
    }
}
