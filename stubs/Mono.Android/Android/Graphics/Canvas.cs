// Stand-in for Android's android.graphics.Canvas: records each draw call as a line of text so the screen can show what was drawn.
using System.Collections.Generic;
using System.Globalization;

namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        readonly List<string> drawn = new List<string>();

        public Canvas()
        {
        }

        /// <summary>Stand-in only: the draw calls made on this canvas, in order.</summary>
        public IReadOnlyList<string> Drawn => drawn;

        /// <summary>Stand-in only: adds one line to the record (used by drawables' Draw).</summary>
        public void Record(string what)
        {
            drawn.Add(what);
        }

        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
            Record(string.Format(CultureInfo.InvariantCulture, "circle ({0},{1}) r={2} {3}", cx, cy, radius, paint?.Color));
        }
    }
}
