// Stand-in for Android's android.graphics.Rect: an integer rectangle (left/top inclusive, right/bottom exclusive).
namespace Android.Graphics
{
    public partial class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Set(left, top, right, bottom);
        }

        /// <summary>
        /// A null source throws here, while Android's constructor gives an empty rectangle.
        /// </summary>
        public Rect(Rect r)
        {
            Set(r.Left, r.Top, r.Right, r.Bottom);
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public bool Contains(int x, int y)
        {
            return Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
        }

        /// <summary>Keeps the overlap with the given rectangle; returns false (and leaves this unchanged) when there is none.</summary>
        public bool Intersect(int left, int top, int right, int bottom)
        {
            if (Left < right && left < Right && Top < bottom && top < Bottom)
            {
                if (Left < left) Left = left;
                if (Top < top) Top = top;
                if (Right > right) Right = right;
                if (Bottom > bottom) Bottom = bottom;
                return true;
            }
            return false;
        }

        /// <summary>
        /// This uses Android's short form; Android's ToString gives "Rect(left, top - right,
        /// bottom)".
        /// </summary>
        public override string ToString() => $"[{Left},{Top}][{Right},{Bottom}]";
    }
}
