// Stand-in for Android's android.graphics.Color as Xamarin binds it: an ARGB struct that converts to the int colour Android uses.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Black => new Color(unchecked((int)0xFF000000));

        public int ToArgb() => argb;

        /// <summary>Parses "#RRGGBB" or "#AARRGGBB" (and the short "#RGB"/"#ARGB" forms resources use).</summary>
        public static Color ParseColor(string colorString)
        {
            if (colorString == null || !colorString.StartsWith("#"))
                throw new ArgumentException("Unknown color: " + colorString);
            var hex = colorString.Substring(1);
            // Short forms are expanded here ("#F80" becomes "#FF8800"), but Android's ParseColor
            // rejects them and accepts colour names such as "red", which throw here.
            if (hex.Length == 3 || hex.Length == 4)
            {
                var longer = "";
                foreach (var ch in hex)
                    longer += new string(ch, 2);
                hex = longer;
            }
            if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value) || (hex.Length != 6 && hex.Length != 8))
                throw new ArgumentException("Unknown color: " + colorString);
            if (hex.Length == 6)
                value |= 0xFF000000;
            return new Color(unchecked((int)value));
        }

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }
}
