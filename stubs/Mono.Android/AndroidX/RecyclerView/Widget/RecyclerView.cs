// Stand-in for AndroidX's androidx.recyclerview.widget.RecyclerView: rows made by its Adapter through
// OnCreateViewHolder/OnBindViewHolder for every item (the lists are short), stacked top to bottom at the next layout
// pass; attach/detach callbacks; item decorations drawn each frame; item touch listeners that may take a gesture over.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        Adapter adapter;
        LayoutManager layoutManager;
        readonly List<ViewHolder> attached = new List<ViewHolder>();
        readonly List<ViewHolder> pool = new List<ViewHolder>();
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<IOnItemTouchListener> itemTouchListeners = new List<IOnItemTouchListener>();
        IOnItemTouchListener interceptingListener;
        bool dataSetChanged;
        readonly SortedSet<int> changedItems = new SortedSet<int>();

        public RecyclerView(Context context) : base(context)
        {
        }

        public event EventHandler<ChildViewAttachedToWindowEventArgs> ChildViewAttachedToWindow;

        public event EventHandler<ChildViewDetachedFromWindowEventArgs> ChildViewDetachedFromWindow;

        /// <summary>Stand-in only: the canvas the last frame's decorations drew on.</summary>
        public Canvas LastCanvas { get; private set; }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter?.Detach(this);
            this.adapter = adapter;
            if (adapter != null)
            {
                adapter.Attach(this);
                adapter.OnAttachedToRecyclerView(this);
            }
            dataSetChanged = true;
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            layoutManager = layout;
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
            decorations.Add(decor);
        }

        public void AddOnItemTouchListener(IOnItemTouchListener listener)
        {
            itemTouchListeners.Add(listener);
        }

        /// <summary>Like Android: null while a data set change waits for the next layout pass.</summary>
        public ViewHolder FindViewHolderForAdapterPosition(int position)
        {
            if (dataSetChanged)
                return null;
            return attached.FirstOrDefault(holder => holder.AdapterPosition == position);
        }

        /// <summary>The row (direct child) that holds the view, or null when the view is not in a row.</summary>
        public View FindContainingItemView(View view)
        {
            var parent = view.Parent;
            while (parent != null && parent != this && parent is View parentView)
            {
                view = parentView;
                parent = view.Parent;
            }
            return parent == this ? view : null;
        }

        /// <summary>The topmost row under the point (in this view's coordinates, rows' translation included).</summary>
        public View FindChildViewUnder(float x, float y)
        {
            for (int i = ChildCount - 1; i >= 0; i--)
            {
                var child = GetChildAt(i);
                if (x >= child.Left + child.TranslationX && x <= child.Right + child.TranslationX
                    && y >= child.Top + child.TranslationY && y <= child.Bottom + child.TranslationY)
                    return child;
            }
            return null;
        }

        public ViewHolder GetChildViewHolder(View child)
        {
            return attached.FirstOrDefault(holder => holder.ItemView == child);
        }

        public int GetChildAdapterPosition(View child)
        {
            return GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
        }

        /// <summary>
        /// Draws the decorations at once, on the calling thread, unlike Android, where Invalidate
        /// only schedules a redraw for a later frame.
        /// </summary>
        public override void Invalidate()
        {
            Draw();
        }

        // ---- adapter changes: applied at the next layout pass ----

        internal void OnDataSetChanged()
        {
            dataSetChanged = true;
            foreach (var holder in attached)
                holder.AdapterPosition = NoPosition;
        }

        internal void OnItemChanged(int position)
        {
            changedItems.Add(position);
        }

        /// <summary>
        /// Like Android's layout step: after a data set change every row is detached and recycled, then one row per item
        /// is taken from the recycled ones of its view type (or created), bound and attached; a changed item's row is
        /// detached, bound again and attached.
        /// </summary>
        void Populate()
        {
            if (dataSetChanged)
            {
                dataSetChanged = false;
                changedItems.Clear();
                foreach (var holder in attached.ToList())
                {
                    Detach(holder);
                    pool.Add(holder);
                }
                // The layout manager is only checked for null, and rows are stacked top to bottom
                // whatever its kind, unlike Android, where the layout manager measures and places
                // the rows.
                if (adapter == null || layoutManager == null)
                    return;
                // A row is created or reused and bound for every item, unlike Android, which binds
                // only the rows that fit on screen plus a few cached ones.
                for (int position = 0; position < adapter.ItemCount; position++)
                {
                    var type = adapter.GetItemViewType(position);
                    var holder = pool.FirstOrDefault(h => h.ItemViewType == type);
                    if (holder != null)
                        pool.Remove(holder);
                    else
                    {
                        holder = adapter.OnCreateViewHolder(this, type);
                        holder.ItemViewType = type;
                    }
                    holder.AdapterPosition = position;
                    adapter.OnBindViewHolder(holder, position);
                    AttachAt(holder, position);
                }
            }
            foreach (var position in changedItems.ToList())
            {
                changedItems.Remove(position);
                var holder = attached.FirstOrDefault(h => h.AdapterPosition == position);
                if (holder == null || adapter == null)
                    continue;
                var index = IndexOfChild(holder.ItemView);
                Detach(holder);
                holder.AdapterPosition = position;
                adapter.OnBindViewHolder(holder, position);
                AttachAt(holder, index);
            }
        }

        void AttachAt(ViewHolder holder, int index)
        {
            AddView(holder.ItemView, index);
            attached.Insert(Math.Min(index, attached.Count), holder);
            adapter.OnViewAttachedToWindow(holder);
            ChildViewAttachedToWindow?.Invoke(this, new ChildViewAttachedToWindowEventArgs(holder.ItemView));
        }

        void Detach(ViewHolder holder)
        {
            RemoveView(holder.ItemView);
            attached.Remove(holder);
            adapter?.OnViewDetachedFromWindow(holder);
            ChildViewDetachedFromWindow?.Invoke(this, new ChildViewDetachedFromWindowEventArgs(holder.ItemView));
        }

        // ---- layout pass and drawing (Screen.Frame) ----

        internal override (int Width, int Height) MeasureContent(int maxWidth, int maxHeight)
        {
            Populate();
            int height = 0;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone)
                    continue;
                child.Measure(maxWidth, int.MaxValue / 4);
                height += child.MeasuredHeight;
            }
            return (maxWidth, height);
        }

        internal override void LayoutChildren()
        {
            int y = PaddingTop;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone)
                    continue;
                child.Layout(PaddingLeft, y);
                y += child.MeasuredHeight;
            }
        }

        /// <summary>Stand-in only: one frame of drawing: the decorations' OnDraw, then their OnDrawOver, on a new recording canvas.</summary>
        internal void Draw()
        {
            var canvas = new Canvas();
            // This State carries nothing, unlike Android's RecyclerView.State, which reports the
            // item count and layout progress to decorations.
            var state = new State();
            foreach (var decoration in decorations.ToList())
                decoration.OnDraw(canvas, this, state);
            foreach (var decoration in decorations.ToList())
                decoration.OnDrawOver(canvas, this, state);
            LastCanvas = canvas;
        }

        internal override string DescribeContent()
        {
            return adapter == null ? " no adapter" : $" items={adapter.ItemCount}";
        }

        // ---- touches: item touch listeners first ----

        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            interceptingListener = null;
            return FindInterceptingListener(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (DispatchToItemTouchListeners(e))
                return true;
            // a vertical list scrolls, so it takes the gesture
            return layoutManager != null;
        }

        bool FindInterceptingListener(MotionEvent e)
        {
            foreach (var listener in itemTouchListeners.ToList())
            {
                if (listener.OnInterceptTouchEvent(this, e) && e.Action != MotionEventActions.Cancel)
                {
                    interceptingListener = listener;
                    return true;
                }
            }
            return false;
        }

        bool DispatchToItemTouchListeners(MotionEvent e)
        {
            if (interceptingListener == null)
            {
                if (e.Action == MotionEventActions.Down)
                    return false;
                return FindInterceptingListener(e);
            }
            interceptingListener.OnTouchEvent(this, e);
            if (e.Action == MotionEventActions.Cancel || e.Action == MotionEventActions.Up)
                interceptingListener = null;
            return true;
        }

        // ---- nested types ----

        public abstract partial class Adapter : Java.Lang.Object
        {
            readonly List<RecyclerView> recyclerViews = new List<RecyclerView>();

            protected Adapter()
            {
            }

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder)
            {
            }

            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder)
            {
            }

            public void NotifyDataSetChanged()
            {
                foreach (var rv in recyclerViews)
                    rv.OnDataSetChanged();
            }

            public void NotifyItemChanged(int position)
            {
                foreach (var rv in recyclerViews)
                    rv.OnItemChanged(position);
            }

            internal void Attach(RecyclerView rv)
            {
                recyclerViews.Add(rv);
            }

            internal void Detach(RecyclerView rv)
            {
                recyclerViews.Remove(rv);
                OnDetachedFromRecyclerView(rv);
            }
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                // A null view gives ArgumentException here, unlike Android, which throws Java's
                // IllegalArgumentException.
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = NoPosition;

            public int ItemViewType { get; internal set; }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration()
            {
            }

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state)
            {
            }

            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state)
            {
            }
        }

        public partial interface IOnItemTouchListener : Android.Runtime.IJavaObject
        {
            bool OnInterceptTouchEvent(RecyclerView rv, MotionEvent e);

            /// <summary>
            /// Nothing in this stub calls this, unlike Android, where
            /// RecyclerView.RequestDisallowInterceptTouchEvent passes the flag on to each item
            /// touch listener.
            /// </summary>
            void OnRequestDisallowInterceptTouchEvent(bool disallowIntercept);

            void OnTouchEvent(RecyclerView rv, MotionEvent e);
        }

        public partial class State : Java.Lang.Object
        {
        }

        public partial class ChildViewAttachedToWindowEventArgs : EventArgs
        {
            public ChildViewAttachedToWindowEventArgs(View view)
            {
                View = view;
            }

            public View View { get; }
        }

        public partial class ChildViewDetachedFromWindowEventArgs : EventArgs
        {
            public ChildViewDetachedFromWindowEventArgs(View view)
            {
                View = view;
            }

            public View View { get; }
        }
    }
}
