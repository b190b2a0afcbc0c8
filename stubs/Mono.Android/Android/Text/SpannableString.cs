// Stand-in for Android's android.text.SpannableString: text with marked-up ranges (colour and image spans).
using System;
using System.Collections.Generic;
using System.Text;

namespace Android.Text
{
    public partial class SpannableString : Java.Lang.Object
    {
        readonly string text;
        readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            // A null source becomes empty text here, where Android's constructor throws.
            text = source ?? "";
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // This throws System.IndexOutOfRangeException, where Android throws
            // java.lang.IndexOutOfBoundsException.
            if (start < 0 || end > text.Length || start > end)
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            spans.Add((what, start, end, flags));
        }

        /// <summary>Stand-in only: the text with each span shown as {covered text|span}.</summary>
        public string Describe()
        {
            var result = new StringBuilder(text);
            var ordered = new List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)>(spans);
            ordered.Sort((a, b) => b.Start.CompareTo(a.Start));
            foreach (var span in ordered)
            {
                result.Insert(span.End, "|" + span.What + "}");
                result.Insert(span.Start, "{");
            }
            return result.ToString();
        }

        public override string ToString() => text;
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }
}
