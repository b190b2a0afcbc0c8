// Stand-in for Android's android.widget.TextView: holds its text; wrap_content sizes it from the text length
// (14sp text: about 21 px a character, 50 px a line).
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView : View
    {
        const int CharWidth = 21;
        const int LineHeight = 50;

        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; } = "";

        internal override void ApplyAttributes(ViewAttributes a)
        {
            base.ApplyAttributes(a);
            Text = a.Text("text") ?? "";
        }

        internal override (int Width, int Height) MeasureContent(int maxWidth, int maxHeight)
        {
            var text = Text ?? "";
            var lines = text.Split('\n');
            int longest = 0;
            foreach (var line in lines)
                longest = Math.Max(longest, line.Length);
            return (Math.Min(maxWidth, longest * CharWidth), lines.Length * LineHeight);
        }

        internal override string DescribeContent()
        {
            return " \"" + (Text ?? "").Replace("\n", "\\n") + "\"";
        }
    }
}
