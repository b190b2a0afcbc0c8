// Stand-in for Android's android.graphics.drawables.Drawable: bounds, intrinsic size, tint/colour filter, constant state,
// and (stand-in only) the resource name it was loaded from, so the screen can say which image a view shows.
using System.Text;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        Rect bounds = new Rect();

        protected Drawable()
        {
        }

        /// <summary>Stand-in only: the resource entry name this drawable was loaded from (null when made in code).</summary>
        public string ResourceName { get; set; }

        /// <summary>Stand-in only: the tint set through SetTint / DrawableCompat.SetTint, if any.</summary>
        public Color? TintColor { get; private set; }

        /// <summary>Stand-in only: the colour of the colour filter, if any.</summary>
        public Color? FilterColor { get; private set; }

        public Rect Bounds
        {
            get => bounds;
            set => SetBounds(value.Left, value.Top, value.Right, value.Bottom);
        }

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public int Level { get; private set; }

        public void SetBounds(int left, int top, int right, int bottom)
        {
            bounds = new Rect(left, top, right, bottom);
        }

        public bool SetLevel(int level)
        {
            var changed = Level != level;
            Level = level;
            return changed;
        }

        public virtual void SetTint(int tintColor)
        {
            TintColor = new Color(tintColor);
        }

        public virtual void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
            FilterColor = color;
        }

        /// <summary>Records the drawable, its bounds and its tint on the canvas.</summary>
        public virtual void Draw(Canvas canvas)
        {
            canvas.Record("drawable " + Describe() + " " + Bounds);
        }

        public virtual ConstantState GetConstantState()
        {
            return new CopyState(this);
        }

        /// <summary>Each stand-in drawable owns its state already, so mutating is the drawable itself.</summary>
        public virtual Drawable Mutate()
        {
            return this;
        }

        /// <summary>Stand-in only: a new drawable of the same kind and content (without the state kept below).</summary>
        internal virtual Drawable NewInstance()
        {
            throw new System.NotSupportedException(GetType().Name + " has no constant state to copy");
        }

        /// <summary>Stand-in only: a copy with its own bounds, tint and level (what NewDrawable hands back).</summary>
        Drawable Copy()
        {
            var copy = NewInstance();
            copy.ResourceName = ResourceName;
            copy.TintColor = TintColor;
            copy.FilterColor = FilterColor;
            copy.Level = Level;
            copy.bounds = new Rect(bounds);
            return copy;
        }

        /// <summary>Stand-in only: the text the screen shows for this drawable, e.g. "battery_high tint #FF828282".</summary>
        public virtual string Describe()
        {
            var text = new StringBuilder(ResourceName ?? GetType().Name);
            if (TintColor.HasValue)
                text.Append(" tint ").Append(TintColor.Value.ToString());
            if (FilterColor.HasValue)
                text.Append(" filter ").Append(FilterColor.Value.ToString());
            return text.ToString();
        }

        public abstract partial class ConstantState : Java.Lang.Object
        {
            public abstract Drawable NewDrawable();
        }

        sealed partial class CopyState : ConstantState
        {
            readonly Drawable source;

            public CopyState(Drawable source)
            {
                this.source = source;
            }

            public override Drawable NewDrawable() => source.Copy();
        }
    }
}
