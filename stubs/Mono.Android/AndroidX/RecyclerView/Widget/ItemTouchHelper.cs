// Stand-in for AndroidX's androidx.recyclerview.widget.ItemTouchHelper: swipes rows from touches the way the real
// helper does. A move past the touch slop in an allowed direction selects the row (and takes the gesture over),
// each move redraws it through Callback.OnChildDraw with the drag offset, and on release the row either swipes away
// (past the threshold: OnSwiped) or settles back, drawn with the animated offset until the settle animation ends.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class ItemTouchHelper : RecyclerView.ItemDecoration
    {
        public const int Up = 1;
        public const int Down = 2;
        public const int Left = 4;
        public const int Right = 8;
        public const int Start = 16;
        public const int End = 32;

        public const int ActionStateIdle = 0;
        public const int ActionStateSwipe = 1;
        public const int ActionStateDrag = 2;

        const int DirectionFlagCount = 8;
        const int ActionModeSwipeMask = 0xFF00;
        // 8dp at density 3
        const int TouchSlop = 24;
        // a settling row moves for as long as DefaultItemAnimator's remove animation
        const long SettleDuration = 120;

        readonly Callback callback;
        readonly List<RecoverAnimation> recoverAnimations = new List<RecoverAnimation>();
        readonly List<View> pendingCleanup = new List<View>();
        RecyclerView recyclerView;
        bool pointerActive;
        float initialTouchX;
        float initialTouchY;
        float dX;
        float dY;
        RecyclerView.ViewHolder selected;
        int selectedFlags;
        float selectedStartX;
        float selectedStartY;
        int actionState = ActionStateIdle;

        public ItemTouchHelper(Callback callback)
        {
            this.callback = callback;
        }

        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            if (this.recyclerView == recyclerView)
                return;
            this.recyclerView = recyclerView;
            if (recyclerView == null)
                return;
            recyclerView.AddItemDecoration(this);
            recyclerView.AddOnItemTouchListener(new TouchListener(this));
            recyclerView.ChildViewDetachedFromWindow += (sender, e) => OnChildViewDetached(e.View);
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            float x = 0, y = 0;
            if (selected != null)
                (x, y) = SelectedDxDy();
            foreach (var anim in recoverAnimations.ToArray())
            {
                anim.Update();
                callback.OnChildDraw(c, parent, anim.Holder, anim.X, anim.Y, anim.ActionState, false);
            }
            if (selected != null)
                callback.OnChildDraw(c, parent, selected, x, y, actionState, true);
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            // Callback.OnChildDrawOver is not called here, unlike AndroidX.
            recoverAnimations.RemoveAll(anim => anim.Ended && !anim.PendingCleanup);
        }

        (float X, float Y) SelectedDxDy()
        {
            var view = selected.ItemView;
            var x = (selectedFlags & (Left | Right)) != 0 ? selectedStartX + dX - view.Left : view.TranslationX;
            var y = (selectedFlags & (Up | Down)) != 0 ? selectedStartY + dY - view.Top : view.TranslationY;
            return (x, y);
        }

        // ---- touches ----

        bool OnInterceptTouchEvent(MotionEvent e)
        {
            // Positions come from GetX/GetY of the first pointer; unlike AndroidX, no active
            // pointer id or velocity tracker is kept, so a second finger is not told apart.
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    pointerActive = true;
                    initialTouchX = e.GetX();
                    initialTouchY = e.GetY();
                    if (selected == null)
                    {
                        // a touch on a row that is still settling picks it up where it is
                        var anim = FindAnimation(e);
                        if (anim != null)
                        {
                            initialTouchX -= anim.X;
                            initialTouchY -= anim.Y;
                            EndRecoverAnimation(anim.Holder);
                            if (pendingCleanup.Remove(anim.Holder.ItemView))
                                callback.ClearView(recyclerView, anim.Holder);
                            Select(anim.Holder, anim.ActionState);
                            UpdateDxDy(e, selectedFlags);
                        }
                    }
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    pointerActive = false;
                    Select(null, ActionStateIdle);
                    break;
                default:
                    if (pointerActive)
                        CheckSelectForSwipe(e);
                    break;
            }
            return selected != null;
        }

        void OnTouchEvent(MotionEvent e)
        {
            if (!pointerActive)
                return;
            CheckSelectForSwipe(e);
            if (selected == null)
                return;
            switch (e.Action)
            {
                case MotionEventActions.Move:
                    UpdateDxDy(e, selectedFlags);
                    recyclerView.Invalidate();
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    Select(null, ActionStateIdle);
                    pointerActive = false;
                    break;
            }
        }

        void CheckSelectForSwipe(MotionEvent e)
        {
            // AndroidX also refuses to pick up a row while the RecyclerView is being
            // scroll-dragged; this stub does not check that. Only swipes start here: no long press
            // starts a drag, so OnMove is never called.
            if (selected != null || e.Action != MotionEventActions.Move || actionState == ActionStateDrag || !callback.IsItemViewSwipeEnabled)
                return;
            var holder = FindSwipedView(e);
            if (holder == null)
                return;
            var swipeFlags = (callback.GetAbsoluteMovementFlags(recyclerView, holder) & ActionModeSwipeMask) >> (DirectionFlagCount * ActionStateSwipe);
            if (swipeFlags == 0)
                return;
            var dx = e.GetX() - initialTouchX;
            var dy = e.GetY() - initialTouchY;
            var absDx = Math.Abs(dx);
            var absDy = Math.Abs(dy);
            if (absDx < TouchSlop && absDy < TouchSlop)
                return;
            if (absDx > absDy)
            {
                if (dx < 0 && (swipeFlags & Left) == 0)
                    return;
                if (dx > 0 && (swipeFlags & Right) == 0)
                    return;
            }
            else
            {
                if (dy < 0 && (swipeFlags & Up) == 0)
                    return;
                if (dy > 0 && (swipeFlags & Down) == 0)
                    return;
            }
            dX = dY = 0;
            Select(holder, ActionStateSwipe);
        }

        // the row under a sideways move (a vertical move scrolls the vertical list instead)
        RecyclerView.ViewHolder FindSwipedView(MotionEvent e)
        {
            var absDx = Math.Abs(e.GetX() - initialTouchX);
            var absDy = Math.Abs(e.GetY() - initialTouchY);
            if (absDx < TouchSlop && absDy < TouchSlop)
                return null;
            // The layout manager is not asked which way it scrolls, as AndroidX does, so a
            // sideways move in a horizontal list is still taken as a swipe.
            if (absDy > absDx)
                return null;
            var child = FindChildView(e);
            return child == null ? null : recyclerView.GetChildViewHolder(child);
        }

        View FindChildView(MotionEvent e)
        {
            float x = e.GetX(), y = e.GetY();
            if (selected != null && HitTest(selected.ItemView, x, y, selectedStartX + dX, selectedStartY + dY))
                return selected.ItemView;
            for (int i = recoverAnimations.Count - 1; i >= 0; i--)
            {
                var anim = recoverAnimations[i];
                if (HitTest(anim.Holder.ItemView, x, y, anim.X, anim.Y))
                    return anim.Holder.ItemView;
            }
            return recyclerView.FindChildViewUnder(x, y);
        }

        static bool HitTest(View child, float x, float y, float left, float top)
        {
            return x >= left && x <= left + child.Width && y >= top && y <= top + child.Height;
        }

        RecoverAnimation FindAnimation(MotionEvent e)
        {
            if (recoverAnimations.Count == 0)
                return null;
            var target = FindChildView(e);
            for (int i = recoverAnimations.Count - 1; i >= 0; i--)
            {
                if (recoverAnimations[i].Holder.ItemView == target)
                    return recoverAnimations[i];
            }
            return null;
        }

        void UpdateDxDy(MotionEvent e, int directionFlags)
        {
            dX = e.GetX() - initialTouchX;
            dY = e.GetY() - initialTouchY;
            if ((directionFlags & Left) == 0)
                dX = Math.Max(0, dX);
            if ((directionFlags & Right) == 0)
                dX = Math.Min(0, dX);
            if ((directionFlags & Up) == 0)
                dY = Math.Max(0, dY);
            if ((directionFlags & Down) == 0)
                dY = Math.Min(0, dY);
        }

        // ---- selection and settling ----

        void Select(RecyclerView.ViewHolder holder, int newActionState)
        {
            if (holder == selected && newActionState == actionState)
                return;
            var previousActionState = actionState;
            if (holder != null)
                EndRecoverAnimation(holder);
            actionState = newActionState;
            var actionStateMask = (1 << (DirectionFlagCount + DirectionFlagCount * newActionState)) - 1;
            if (selected != null)
            {
                var previous = selected;
                if (previous.ItemView.Parent != null)
                {
                    var swipeDir = previousActionState == ActionStateDrag ? 0 : SwipeIfNecessary(previous);
                    float targetX = 0, targetY = 0;
                    switch (swipeDir)
                    {
                        case Left:
                        case Right:
                        case Start:
                        case End:
                            targetX = Math.Sign(dX) * recyclerView.Width;
                            break;
                        case Up:
                        case Down:
                            targetY = Math.Sign(dY) * recyclerView.Height;
                            break;
                    }
                    var (currentX, currentY) = SelectedDxDy();
                    StartRecoverAnimation(new RecoverAnimation(previous, previousActionState, currentX, currentY, targetX, targetY, swipeDir));
                }
                else
                {
                    callback.ClearView(recyclerView, previous);
                }
                selected = null;
            }
            if (holder != null)
            {
                selectedFlags = (callback.GetAbsoluteMovementFlags(recyclerView, holder) & actionStateMask) >> (actionState * DirectionFlagCount);
                selectedStartX = holder.ItemView.Left;
                selectedStartY = holder.ItemView.Top;
                selected = holder;
            }
            // AndroidX also asks the RecyclerView's parent to stop intercepting touches while a
            // row is selected; this stub does not.
            callback.OnSelectedChanged(selected, actionState);
            recyclerView.Invalidate();
        }

        int SwipeIfNecessary(RecyclerView.ViewHolder holder)
        {
            var originalFlags = callback.GetMovementFlags(recyclerView, holder);
            var flags = (callback.ConvertToAbsoluteDirection(originalFlags, 0) & ActionModeSwipeMask) >> (ActionStateSwipe * DirectionFlagCount);
            if (flags == 0)
                return 0;
            // Only the drag distance decides here; AndroidX also swipes the row away on a fling
            // faster than the callback's escape velocity.
            var threshold = recyclerView.Width * callback.GetSwipeThreshold(holder);
            if (Math.Abs(dX) > Math.Abs(dY))
            {
                var direction = dX > 0 ? Right : Left;
                if ((flags & direction) != 0 && Math.Abs(dX) > threshold)
                    return direction;
            }
            else
            {
                var direction = dY > 0 ? Down : Up;
                if ((flags & direction) != 0 && Math.Abs(dY) > recyclerView.Height * callback.GetSwipeThreshold(holder))
                    return direction;
            }
            return 0;
        }

        // the settle animation runs on real time; when it ends (on the UI thread) the row is cleared, or for a
        // swipe the row stays away and OnSwiped follows
        void StartRecoverAnimation(RecoverAnimation anim)
        {
            recoverAnimations.Add(anim);
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                anim.Ended = true;
                anim.Update();
                if (anim.Overridden)
                    return;
                if (anim.SwipeDir <= 0)
                {
                    callback.ClearView(recyclerView, anim.Holder);
                }
                else
                {
                    pendingCleanup.Add(anim.Holder.ItemView);
                    anim.PendingCleanup = true;
                    // AndroidX re-posts OnSwiped until the item animator and other settle
                    // animations have finished, and checks the adapter position; here it runs on
                    // the next post if the row still has a parent.
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        if (recyclerView != null && anim.Holder.ItemView.Parent != null)
                            callback.OnSwiped(anim.Holder, anim.SwipeDir);
                    });
                }
                recyclerView?.Invalidate();
            }, SettleDuration);
        }

        void EndRecoverAnimation(RecyclerView.ViewHolder holder)
        {
            for (int i = recoverAnimations.Count - 1; i >= 0; i--)
            {
                var anim = recoverAnimations[i];
                if (anim.Holder == holder)
                {
                    anim.Overridden = true;
                    anim.Ended = true;
                    recoverAnimations.RemoveAt(i);
                }
            }
        }

        void OnChildViewDetached(View view)
        {
            var holder = recyclerView.GetChildViewHolder(view);
            if (holder == null)
                return;
            if (selected != null && holder == selected)
            {
                Select(null, ActionStateIdle);
            }
            else
            {
                EndRecoverAnimation(holder);
                if (pendingCleanup.Remove(view))
                    callback.ClearView(recyclerView, holder);
            }
        }

        sealed partial class RecoverAnimation
        {
            readonly Stopwatch clock = Stopwatch.StartNew();
            readonly float startX;
            readonly float startY;
            readonly float targetX;
            readonly float targetY;

            public RecoverAnimation(RecyclerView.ViewHolder holder, int actionState, float startX, float startY, float targetX, float targetY, int swipeDir)
            {
                Holder = holder;
                ActionState = actionState;
                this.startX = X = startX;
                this.startY = Y = startY;
                this.targetX = targetX;
                this.targetY = targetY;
                SwipeDir = swipeDir;
            }

            public RecyclerView.ViewHolder Holder { get; }
            public int ActionState { get; }
            public int SwipeDir { get; }
            public float X { get; private set; }
            public float Y { get; private set; }
            public bool Ended { get; set; }
            public bool Overridden { get; set; }
            public bool PendingCleanup { get; set; }

            public void Update()
            {
                var fraction = Ended ? 1f : Math.Min(1f, clock.ElapsedMilliseconds / (float)SettleDuration);
                X = startX + fraction * (targetX - startX);
                Y = startY + fraction * (targetY - startY);
            }
        }

        sealed partial class TouchListener : Java.Lang.Object, RecyclerView.IOnItemTouchListener
        {
            readonly ItemTouchHelper helper;

            public TouchListener(ItemTouchHelper helper)
            {
                this.helper = helper;
            }

            public bool OnInterceptTouchEvent(RecyclerView rv, MotionEvent e) => helper.OnInterceptTouchEvent(e);

            public void OnRequestDisallowInterceptTouchEvent(bool disallowIntercept)
            {
                if (disallowIntercept)
                    helper.Select(null, ActionStateIdle);
            }

            public void OnTouchEvent(RecyclerView rv, MotionEvent e) => helper.OnTouchEvent(e);
        }

        public abstract partial class Callback : Java.Lang.Object
        {
            const int RelativeDirFlags = (Start | End) | ((Start | End) << DirectionFlagCount) | ((Start | End) << (2 * DirectionFlagCount));

            protected Callback()
            {
            }

            public virtual bool IsItemViewSwipeEnabled => true;

            public static int MakeFlag(int actionState, int directions)
            {
                return directions << (actionState * DirectionFlagCount);
            }

            public static int MakeMovementFlags(int dragFlags, int swipeFlags)
            {
                return MakeFlag(ActionStateIdle, swipeFlags | dragFlags) | MakeFlag(ActionStateSwipe, swipeFlags) | MakeFlag(ActionStateDrag, dragFlags);
            }

            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);

            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);

            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

            /// <summary>Start/End become Left/Right for the layout direction (0 left-to-right, 1 right-to-left).</summary>
            public virtual int ConvertToAbsoluteDirection(int flags, int layoutDirection)
            {
                var masked = flags & RelativeDirFlags;
                if (masked == 0)
                    return flags;
                flags &= ~masked;
                if (layoutDirection == 0)
                    return flags | (masked >> 2);
                flags |= (masked >> 1) & ~RelativeDirFlags;
                flags |= ((masked << 1) & RelativeDirFlags) >> 2;
                return flags;
            }

            public virtual float GetSwipeThreshold(RecyclerView.ViewHolder viewHolder) => 0.5f;

            public virtual void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
            {
            }

            /// <summary>Draws the row moved by the offset (it sets the item view's translation).</summary>
            public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
            {
                // AndroidX's default also raises the active row's elevation above its siblings,
                // and ClearView restores it; this stub only moves the row.
                viewHolder.ItemView.TranslationX = dX;
                viewHolder.ItemView.TranslationY = dY;
            }

            public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                viewHolder.ItemView.TranslationX = 0;
                viewHolder.ItemView.TranslationY = 0;
            }

            internal int GetAbsoluteMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                // The layout direction is fixed at 0, so Start becomes Left (16 >> 2 = 4) and End
                // becomes Right (32 >> 2 = 8) even in a right-to-left list; AndroidX reads the
                // RecyclerView's layout direction.
                return ConvertToAbsoluteDirection(GetMovementFlags(recyclerView, viewHolder), 0);
            }
        }
    }
}
