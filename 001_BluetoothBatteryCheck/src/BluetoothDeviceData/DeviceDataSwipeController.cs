/*
 * Turns a left swipe on a RecyclerView row into round buttons drawn behind the row, and turns taps
 * on the list into item, long-press, battery, pairing and option events. ItemTouchHelper feeds
 * OnChildDraw and ConvertToAbsoluteDirection. The list's Touch handler moves the shared
 * ButtonsState between closed, single open and multiple open on each Up. An item decoration draws
 * the buttons for the row being moved and for rows whose close animation is still running. The
 * close animation's end handler hit-tests the last Up point against the button rectangles to raise
 * PairingClick or OptionClick, while two gesture detectors turn touches into taps and long
 * presses.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using AndroidX.RecyclerView.Widget;
using BluetoothBatteryCheck.Utils;

namespace BluetoothBatteryCheck.BluetoothDeviceData
{
    /// <summary>
    /// Callback for an ItemTouchHelper. All gesture state lives in one ChildDrawData, so one
    /// controller serves one RecyclerView and holds a single openedViewHolder at a time.
    /// </summary>
    class DeviceDataSwipeController : ItemTouchHelper.Callback
    {
        /// <summary>
        /// ITEM_CLOSE means no row is open. ITEM_SINGLE_OPEN means a row was swiped past swipeLimit
        /// and is held open. ITEM_MULTIPLE_OPEN means a new touch went down while a row was open,
        /// and the next Up or direction query closes it.
        /// </summary>
        enum ButtonsState
        {
            ITEM_CLOSE,
            ITEM_SINGLE_OPEN,
            ITEM_MULTIPLE_OPEN,
        }

        /// <summary>
        /// Button diameter, margin from the list's right edge, and the extra open distance for a
        /// second button, all read in pixels from dimension resources when the controller is built.
        /// </summary>
        private readonly int buttonSize = Android.App.Application.Context.Resources.GetDimensionPixelSize(Resource.Dimension.button_part_size);
        private readonly int buttonMargin = Android.App.Application.Context.Resources.GetDimensionPixelSize(Resource.Dimension.button_margin);
        private readonly int buttonDistance = Android.App.Application.Context.Resources.GetDimensionPixelSize(Resource.Dimension.button_distance);

        /// <summary>
        /// Rectangles of the buttons drawn last. Every DrawButton call overwrites them, and the
        /// close animation's end handler tests the recorded Up point against them.
        /// </summary>
        private Rect pairingButtonRect;
        private Rect optionButtonRect;
        /// <summary>
        /// How far left an open row is held. DrawButton sets it from the last drawn row; for
        /// example, one button gives buttonSize plus one and a half buttonMargin.
        /// </summary>
        private int openDistance;

        /// <summary>
        /// An Up during a swipe opens the row only when the row has been dragged further left than
        /// this many pixels.
        /// </summary>
        private int swipeLimit = Android.App.Application.Context.Resources.GetDimensionPixelSize(Resource.Dimension.button_width);

        /// <summary>
        /// Shared drawing and gesture state, read and written by ItemTouchHelper callbacks, the
        /// list's Touch handler, the decoration and the nested listeners.
        /// </summary>
        private ChildDrawData childDrawData = new ChildDrawData();

        /// <summary>
        /// The row detector feeds item clicks and long presses. The battery detector only
        /// recognizes taps on the battery views.
        /// </summary>
        private GestureDetector ItemViewGestureDetector;
        private GestureDetector BatteryLevelGestureDetector;

        /// <summary>
        /// Button fill colours: on for the option button and for a connected device's pairing
        /// button, off for a disconnected device's pairing button.
        /// </summary>
        private Color hiddenBtnOnColor;
        private Color hiddenBtnOffColor;

        /// <summary>
        /// Hooks everything to the given list: the Touch handler for opening and closing, a
        /// decoration that draws buttons, and a touch listener for item clicks. Battery tap
        /// handlers are added to each row view as it attaches and removed when it detaches.
        /// </summary>
        public DeviceDataSwipeController (RecyclerView recyclerView)
        {
            hiddenBtnOnColor = CommonUtils.GetColor(Resource.Color.hidden_btn_on);
            hiddenBtnOffColor = CommonUtils.GetColor(Resource.Color.hidden_btn_off);

            childDrawData.recyclerView = recyclerView;
            recyclerView.Touch += RecyclerViewTouch;

            var recyclerviewDecorationListener = new RecyclerviewDecorationListener();
            // Runs in the decoration's OnDraw on each frame. Rows still animating closed are drawn
            // first, then the row ItemTouchHelper last moved, so the button rectangles end up
            // describing that row.
            recyclerviewDecorationListener.ItemDraw += (object sender, Canvas canvas) =>
            {
                // 인자로 넘어온 리스트에 대해서만 업데이트 해준다.
                foreach (var viewHolder in childDrawData.closeViewHolders)
                {
                    DrawButton(canvas, viewHolder);
                }

                // 리스트에 있는 viewHoder의 위치와 최근에 터치한 viewHolder의 위치가 다를 경우 viewHolder를 초기화 한다.
                if (childDrawData.moveViewHolder != null && recyclerView.FindContainingItemView(childDrawData.moveViewHolder.ItemView) == null)
                {
                    childDrawData.moveViewHolder = null;
                }

                DrawButton(canvas, childDrawData.moveViewHolder);
            };
            recyclerView.AddItemDecoration(recyclerviewDecorationListener);
            recyclerView.AddOnItemTouchListener(new ItemTouchListener(this));

            recyclerView.ChildViewAttachedToWindow += (object sender, RecyclerView.ChildViewAttachedToWindowEventArgs e) =>
            {
                SetBatteryLevelClick(e.View, true);
            };

            recyclerView.ChildViewDetachedFromWindow += (object sender, RecyclerView.ChildViewDetachedFromWindowEventArgs e) =>
            {
                SetBatteryLevelClick(e.View, false);
            };

            ItemViewGestureDetector = new GestureDetector(Android.App.Application.Context, new SimpleGestureListener(this));
            // The battery detector gets the battery view's own coordinates and has no row to report a
            // long press for; the row detector reports it.
            BatteryLevelGestureDetector = new GestureDetector(Android.App.Application.Context, new SimpleGestureListener(null));
        }

        /// <summary>
        /// When true, ConvertToAbsoluteDirection returns 0 before checking any state, so no row can
        /// be swiped and the open and close handling there is skipped.
        /// </summary>
        public bool GestureLock
        {
            get;
            set;
        }

        /// <summary>
        /// Sent with only Position filled in. The BluetoothStatusReturnEvent handler sets IsPairing
        /// and IsConnected, which decide whether a pairing button is drawn and which icon and
        /// colour it gets.
        /// </summary>
        public class BluetoothStatusEventArgs : EventArgs
        {
            public int Position;
            public bool IsConnected;
            public bool IsPairing;
        }

        /// <summary>
        /// DrawButton raises this without a null check and with a null sender, so a handler must be
        /// attached before the list draws any button.
        /// </summary>
        public event EventHandler<BluetoothStatusEventArgs> BluetoothStatusReturnEvent;
        /// <summary>
        /// PairingClick and OptionClick carry the adapter position of the row that just closed.
        /// ItemClick, ItemLongClick and BatteryLevelClick carry the position of the row that was
        /// touched.
        /// </summary>
        public event EventHandler<int> PairingClick;
        public event EventHandler<int> OptionClick;
        public event EventHandler<int> ItemClick;
        public event EventHandler<int> ItemLongClick;
        public event EventHandler<int> BatteryLevelClick;

        /// <summary>
        /// There are no drag directions, because ActionStateIdle is zero, and left is the only
        /// swipe direction. Rows can therefore only be swiped left and never reordered.
        /// </summary>
        public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            return MakeMovementFlags(
                ItemTouchHelper.ActionStateIdle,
                ItemTouchHelper.Left
            );
        }

        /// <summary>
        /// Returning false means a drag never moves an item.
        /// </summary>
        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            return false;
        }

        /// <summary>
        /// A completed swipe does nothing here, so no item is removed.
        /// </summary>
        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
        }

        public override void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
        {
            base.OnSelectedChanged(viewHolder, actionState);
        }

        public void RecyclerViewUpdated ()
        {
            // 리스트에 있는 항목중 개체가 있으면 개체를 삭제한다.
            childDrawData?.closeViewHolders.RemoveAll(item => childDrawData.closeViewHolders.Remove(item));
        }

        /// <summary>
        /// ItemTouchHelper asks this method for the swipe direction, and a result of 0 gives it no
        /// direction. This is also where an opened row gets its snap-back animation and where a
        /// second touch on an open row closes it.
        /// </summary>
        public override int ConvertToAbsoluteDirection(int flags, int layoutDirection)
        {
            if (GestureLock)
                return 0;

            if (childDrawData.buttonShowedState == ButtonsState.ITEM_SINGLE_OPEN)
            {

                // A row released short of the open position animates back to it. For example, with
                // dragX -80 and openDistance 240, it starts 160 px right of the held position,
                // which is where the finger left it.
                if (-openDistance < childDrawData.dragX)
                {
                    TranslateAnimation translateAnimation = new TranslateAnimation(openDistance + childDrawData.dragX, 0, 0, 0);
                    translateAnimation.Duration = 200;

                    childDrawData.openedViewHolder.ItemView.StartAnimation(translateAnimation);
                }

                // 연장 버튼이 열린 상태에서 제스처에 의해서 itemView 의 overClick 이 동작하는것을 방지한다.
                SetItemClickable(false);

                // Returning 0 keeps the row open.
                return 0;
            }
            else if (childDrawData.buttonShowedState == ButtonsState.ITEM_MULTIPLE_OPEN)
            {
                // A touch began while a row was open, so the row is closed now and the base class
                // reports the direction normally.
                childDrawData.buttonShowedState = ButtonsState.ITEM_CLOSE;
                CloseChildItem();

                return base.ConvertToAbsoluteDirection(flags, layoutDirection);
            }
            else if (childDrawData.flick)
            {
                // A swipe released short of swipeLimit sets flick. It is cleared after one use, so
                // only that release gets no direction.
                childDrawData.flick = false;

                return 0;
            }

            return base.ConvertToAbsoluteDirection(flags, layoutDirection);
        }

        /// <summary>
        /// Records each frame's values for later use: CloseChildItem replays them and
        /// RecyclerViewTouch reads dragX on Up. touchX and touchY also get the offsets here, and
        /// they hold the real touch point only after the Up that closes a row.
        /// </summary>
        public override void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            childDrawData.canvas = c;
            childDrawData.moveViewHolder = viewHolder;
            childDrawData.dragX = childDrawData.touchX = dX;
            childDrawData.dragY = childDrawData.touchY = dY;
            childDrawData.actionState = actionState;
            childDrawData.isCurrentlyActive = isCurrentlyActive;

            if (actionState == ItemTouchHelper.ActionStateSwipe && childDrawData.buttonShowedState != ButtonsState.ITEM_CLOSE)
            {
                // While a row is open, dX is capped at -openDistance, so the row cannot be drawn
                // right of its open position. For example, dX -50 with openDistance 240 is drawn
                // at -240, while dX -300 stays at -300.
                dX = Math.Min(dX, -openDistance);

                base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
            }
            else
            {
                base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
            }
        }

        /// <summary>
        /// Starts the close animation on the opened row and adds the row to closeViewHolders, so
        /// the decoration keeps drawing its buttons until the animation ends. It then redraws the
        /// row with the last recorded offsets. Any exception, such as one from a null
        /// openedViewHolder, is swallowed and the remaining steps are skipped.
        /// </summary>
        private void CloseChildItem()
        {
            try
            {
                SetItemClickable(true);
                childDrawData.openedViewHolder.ItemView.StartAnimation(CreateCloseAnimation());
                childDrawData.closeViewHolders.Add(childDrawData.openedViewHolder);
                base.OnChildDraw(childDrawData.canvas, childDrawData.recyclerView, childDrawData.openedViewHolder, childDrawData.dragX, childDrawData.dragY, childDrawData.actionState, childDrawData.isCurrentlyActive);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the event handler for the row's pairing status, then draws the option button at the
        /// list's right edge, centred vertically on the row. A paired device also gets a pairing
        /// button further left. Besides drawing, this stores both rectangles and openDistance.
        /// </summary>
        private void DrawButton(Canvas c, RecyclerView.ViewHolder viewHolder)
        {
            if (viewHolder == null)
                return;

            var bluetoothStatus = new BluetoothStatusEventArgs() { Position = viewHolder.AdapterPosition };
            BluetoothStatusReturnEvent(null, bluetoothStatus);

            View itemView = viewHolder.ItemView;

            var hideIcon = (VectorDrawable) CommonUtils.GetDrawable(Resource.Drawable.ic_remove);
            Paint controllerBgProperty = new Paint() { AntiAlias = true, Color = hiddenBtnOnColor };

            var left = 0;
            var top = 0;
            var right = 0;
            var bottom = 0;

            var drawableWidth = hideIcon.IntrinsicWidth;
            var drawableHeight = hideIcon.IntrinsicHeight;

            // Centres a buttonSize square on the row. For example, row Top 300, Height 200 and
            // buttonSize 100 give top 350 and bottom 450.
            top = itemView.Top + (itemView.Height / 2 - buttonSize / 2);
            bottom = top + buttonSize;
            right = childDrawData.recyclerView.Right - buttonMargin;
            left = right - buttonSize;

            optionButtonRect = new Rect(
                left,
                top,
                right,
                bottom
            );

            // Insets the icon by half its intrinsic size on each side; a 24 px wide icon in a 100
            // px button gets a 76 px wide box.
            hideIcon.Bounds = new Rect(
                left + drawableWidth / 2,
                top + drawableHeight / 2,
                right - drawableWidth / 2,
                bottom - drawableHeight / 2
            );

            c.DrawCircle(
                left + (right - left) / 2,
                top + (bottom - top) / 2,
                buttonSize / 2,
                controllerBgProperty
            );

            hideIcon.Draw(c);

            // Distance for one button: buttonSize 100 and buttonMargin 20 give 100 + 20 + 10 =
            // 130. A pairing button adds buttonSize + buttonDistance, so with buttonDistance 10
            // the result is 130 + 100 + 10 = 240.
            int openDistance = (buttonSize + buttonMargin) + (buttonMargin / 2);
            // A row drawn without a pairing button leaves no pairing rectangle to tap.
            pairingButtonRect = null;
            if (bluetoothStatus.IsPairing)
            {
                openDistance += buttonSize + buttonDistance;

                VectorDrawable stateBtnIcon;
                if (bluetoothStatus.IsConnected == false)
                {
                    stateBtnIcon = (VectorDrawable) CommonUtils.GetDrawable(Resource.Drawable.ic_pairing_close);
                    controllerBgProperty.Color = hiddenBtnOffColor;
                }
                else
                {
                    stateBtnIcon = (VectorDrawable) CommonUtils.GetDrawable(Resource.Drawable.ic_pairing_open);
                }

                drawableWidth = stateBtnIcon.IntrinsicWidth;
                drawableHeight = stateBtnIcon.IntrinsicHeight;

                // The pairing button sits buttonMargin to the left of the option button, at the
                // same height.
                right = left - buttonMargin;
                left = right - buttonSize;

                pairingButtonRect = new Rect(
                left,
                top,
                right,
                bottom
                );

                stateBtnIcon.Bounds = new Rect(
                    left + drawableWidth / 2,
                    top + drawableHeight / 2,
                    right - drawableWidth / 2,
                    bottom - drawableHeight / 2
                );

                c.DrawCircle(
                left + (right - left) / 2,
                top + (bottom - top) / 2,
                buttonSize / 2,
                controllerBgProperty
                );

                stateBtnIcon.Draw(c);
            }

            // Stored after drawing, so the last drawn row decides how far
            // ConvertToAbsoluteDirection, OnChildDraw and the close animation move rows.
            this.openDistance = openDistance;

        }

        /// <summary>
        /// Builds the close motion: a 300 ms translation from openDistance left to 20 px right,
        /// then, starting at 300 ms, a 200 ms translation of 20 px to the left. Its end handler
        /// raises the button click for the closed row and removes that row from the redraw list.
        /// </summary>
        private Animation CreateCloseAnimation ()
        {
            var animationSet = new AnimationSet(true);
            TranslateAnimation toOriginTranslateAnimation = new TranslateAnimation(-openDistance, 20, 0, 0);
            toOriginTranslateAnimation.Duration = 300;

            animationSet.AddAnimation(toOriginTranslateAnimation);

            TranslateAnimation toLeftTranslateAnimation = new TranslateAnimation(0, -20, 0, 0);
            toLeftTranslateAnimation.StartOffset = 300;
            toLeftTranslateAnimation.Duration = 200;

            animationSet.AddAnimation(toLeftTranslateAnimation);

            animationSet.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                RecyclerView.ViewHolder viewHolder = null;

                // 닫히는 애니메이션이 끝나면 해당 아이템에 대한 정보를 셋팅할 수 있게끔 close view 리스트를 동기화 한다.
                foreach (RecyclerView.ViewHolder v in childDrawData.closeViewHolders)
                {
                    // Finds the closing row whose current animation is this set, so that when
                    // several rows close, each end event matches its own row.
                    if (v.ItemView.Animation?.Equals(sender) == true)
                    {
                        viewHolder = v;
                    }
                }

                // Long press is re-enabled even when no row matches, undoing the disable that
                // happened when the row opened.
                SetLongPressEnable(true);

                // 정보를 가져 와야하는 개체가 없으면 리턴한다.
                if (viewHolder == null)
                    return;

                // 애니메이션이 멈춘 후 선택한 버튼에 대한 동작을 실행 한다.
                int touchX = (int)childDrawData.touchX;
                int touchY = (int)childDrawData.touchY;

                // touchX and touchY hold the Up point recorded when the row was closed. A value of
                // 0 on either axis raises no button click.
                if (touchX != 0 && touchY != 0)
                {
                    if (pairingButtonRect?.Contains(touchX, touchY) == true)
                    {
                        // The pairing rectangle is checked first. It exists only while the row
                        // drawn last is a paired device's.
                        PairingClick(this, viewHolder.AdapterPosition);
                    }
                    else if (optionButtonRect?.Contains(touchX, touchY) == true)
                    {
                        OptionClick(this, viewHolder.AdapterPosition);
                    }
                }

                // 정보를 셋팅한 후 View holder 리스트에서 항목을 삭제한다.
                if (childDrawData.closeViewHolders.Count > 0)
                {
                    // Removing the row stops the decoration from drawing its buttons.
                    childDrawData.closeViewHolders.Remove(viewHolder);
                }
            };

            return animationSet;
        }

        /// <summary>
        /// Sets the clickable flag of every attached row and adds or removes its battery tap
        /// handlers. A non-clickable row raises no ItemClick or ItemLongClick.
        /// </summary>
        private void SetItemClickable (bool isClickable)
        {
            for (int count = 0; count < childDrawData.recyclerView.ChildCount; count++)
            {
                View child = childDrawData.recyclerView.GetChildAt(count);
                child.Clickable = isClickable;
                SetBatteryLevelClick(child, isClickable);
            }
        }

        /// <summary>
        /// A row can have up to three battery views, and each one found gets the same handler.
        /// </summary>
        private void SetBatteryLevelClick (View parent, bool isClickable)
        {
            SetBatteryLevelClick(parent, Resource.Id.txt_battery_level, isClickable);
            SetBatteryLevelClick(parent, Resource.Id.left_battery_object, isClickable);
            SetBatteryLevelClick(parent, Resource.Id.right_battery_object, isClickable);
        }

        private void SetBatteryLevelClick (View parent, int resID, bool isClickable)
        {
            var batteryLevel = parent.FindViewById(resID);
            if (batteryLevel != null)
            {
                if (isClickable)
                {
                    // Removing before adding keeps a view from getting the handler twice when it
                    // is attached again or made clickable again.
                    batteryLevel.Touch -= BatteryLevelViewTouch;
                    batteryLevel.Touch += BatteryLevelViewTouch;
                }
                else
                {
                    batteryLevel.Touch -= BatteryLevelViewTouch;
                }
            }
        }

        /// <summary>
        /// Turned off when a row opens and back on when its close animation ends, so a long press
        /// on an open row raises no ItemLongClick.
        /// </summary>
        private void SetLongPressEnable (bool isEnable)
        {
            ItemViewGestureDetector.IsLongpressEnabled = isEnable;
            BatteryLevelGestureDetector.IsLongpressEnabled = isEnable;
        }

        /// <summary>
        /// Drives the open and close state from the list's own touch events, but only while
        /// OnChildDraw last reported a swipe. On Up or Cancel, a closed row dragged beyond
        /// swipeLimit opens, and an open row closes with the Up point kept for the button hit test.
        /// Anything else sets flick.
        /// </summary>
        void RecyclerViewTouch(object sender, View.TouchEventArgs e)
        {
            // A new Down while a row is open marks a second touch, which
            // ConvertToAbsoluteDirection or the following Up uses to close the row.
            if (childDrawData.actionState == ItemTouchHelper.ActionStateSwipe && e.Event.Action == MotionEventActions.Down && (childDrawData.buttonShowedState == ButtonsState.ITEM_SINGLE_OPEN))
            {
                childDrawData.buttonShowedState = ButtonsState.ITEM_MULTIPLE_OPEN;
            }

            if (childDrawData.actionState == ItemTouchHelper.ActionStateSwipe)
            {
                if (e.Event.Action == MotionEventActions.Up || e.Event.Action == MotionEventActions.Cancel)
                {
                    // For example, with swipeLimit 150, dragX -200 opens the row and dragX -100
                    // falls through to flick.
                    if (childDrawData.buttonShowedState == ButtonsState.ITEM_CLOSE && (childDrawData.dragX < -swipeLimit))
                    {
                        SetLongPressEnable(false);
                        childDrawData.buttonShowedState = ButtonsState.ITEM_SINGLE_OPEN;
                        childDrawData.openedViewHolder = childDrawData.moveViewHolder;
                    }
                    else if (childDrawData.buttonShowedState == ButtonsState.ITEM_SINGLE_OPEN || childDrawData.buttonShowedState == ButtonsState.ITEM_MULTIPLE_OPEN)
                    {
                        childDrawData.buttonShowedState = ButtonsState.ITEM_CLOSE;
                        childDrawData.actionState = ItemTouchHelper.ActionStateIdle;

                        childDrawData.touchX = (int) e.Event.GetX();
                        childDrawData.touchY = (int) e.Event.GetY();

                        CloseChildItem ();

                        // 버튼이 모두 닫히게 되는 경우 Up 이벤트는 버튼의 Click 리스너에서 수행했기 때문에 Up 이벤트는 자체적으로 종료 시킨다.
                        e.Handled = true;

                        return;
                    } 
                    else 
                    {
                        childDrawData.flick = true;
                    }
                }
            }

            // Left unhandled, so the list and ItemTouchHelper still process the event.
            e.Handled = false;
        }

        /// <summary>
        /// Feeds each battery view touch to its own detector. A recognized tap while no row is open
        /// walks up the parents to the row view that is a direct child of the list. It then raises
        /// BatteryLevelClick with that row's adapter position and the battery view as sender.
        /// </summary>
        private void BatteryLevelViewTouch(object sender, View.TouchEventArgs e)
        {
            if (BatteryLevelGestureDetector.OnTouchEvent(e.Event))
            {
                if (childDrawData.buttonShowedState == ButtonsState.ITEM_CLOSE)
                {
                    // 항목의 전체 뷰를 찾는다.
                    var matchingView = sender as View;
                    while (!(matchingView is RecyclerView))
                    {
                        if (matchingView.Parent is RecyclerView)
                            break;

                        matchingView = matchingView.Parent as View;
                    }

                    var position = childDrawData.recyclerView.GetChildAdapterPosition(matchingView);
                    BatteryLevelClick?.Invoke(sender, position);
                }
            }
        }

        /// <summary>
        /// OnDraw of an item decoration runs before the rows are drawn, so the buttons lie beneath
        /// a row and show only where the row has moved aside. ItemDraw is raised without a null
        /// check.
        /// </summary>
        private class RecyclerviewDecorationListener : RecyclerView.ItemDecoration
        {
            public event EventHandler<Canvas> ItemDraw;

            public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
            {
                // 버튼이 아이템의 앞쪽에 그려질 수 있도록 한다.
                ItemDraw(this, c);
            }
        }

        /// <summary>
        /// Watches every touch event of the list without consuming it, to turn taps on rows into
        /// ItemClick.
        /// </summary>
        private class ItemTouchListener : Java.Lang.Object, RecyclerView.IOnItemTouchListener
        {
            DeviceDataSwipeController swipeController;

            public ItemTouchListener(DeviceDataSwipeController swipeController)
            {
                this.swipeController = swipeController;
            }

            /// <summary>
            /// Each event over a row goes to the row detector. ItemClick is raised when the
            /// detector reports a tap, no row is open, the row is clickable, and the tap missed all
            /// three battery views. Always returns false, so the list never intercepts and swiping
            /// keeps working.
            /// </summary>
            public bool OnInterceptTouchEvent(RecyclerView rv, MotionEvent e)
            {
                var childView = rv.FindChildViewUnder(e.GetX(), e.GetY());

                if (childView != null)
                {
                    if (swipeController.ItemViewGestureDetector.OnTouchEvent(e))
                    {
                        if (swipeController.childDrawData.buttonShowedState == ButtonsState.ITEM_CLOSE)
                        {
                            View batteryIcon = childView.FindViewById(Resource.Id.txt_battery_level);
                            var ignoreRect = new Rect();
                            rv.GetGlobalVisibleRect(ignoreRect);
                            var topOffset = ignoreRect.Top;

                            batteryIcon.GetGlobalVisibleRect(ignoreRect);
                            ignoreRect.Top -= topOffset;
                            ignoreRect.Bottom -= topOffset;


                            // A tap on a battery view is left to that view's own handler, which
                            // raises BatteryLevelClick instead.
                            var pass =
                                IsBatteryArea(rv, e, childView, Resource.Id.txt_battery_level) ||
                                IsBatteryArea(rv, e, childView, Resource.Id.left_battery_object) ||
                                IsBatteryArea(rv, e, childView, Resource.Id.right_battery_object);

                            // 지정된 제외 영역에서 click 이벤트가 발생되면 itemClick 이벤트는 수행하지 않는다.
                            if (childView.Clickable && pass == false)
                                swipeController?.ItemClick?.Invoke(childView, rv.GetChildAdapterPosition(childView));
                        }
                    }
                }

                return false;
            }

            public void OnRequestDisallowInterceptTouchEvent(bool disallowIntercept)
            {
            }

            public void OnTouchEvent(RecyclerView rv, MotionEvent e)
            {
            }

            /// <summary>
            /// 배터리 영역이 있는지 체크 한다.
            /// </summary>
            /// <returns><c>true</c>, 영역 안에 이벤트가 발생, <c>false</c> 영역 밖 이벤트 발생 </returns>
            /// <param name="rv">Rv.</param>
            /// <param name="e">E.</param>
            /// <param name="childView">Child view.</param>
            /// <param name="resID">Res identifier.</param>
            private bool IsBatteryArea (RecyclerView rv, MotionEvent e, View childView, int resID)
            {
                // A missing view, or one that is Gone, has no area.
                View batteryIcon = childView.FindViewById(resID);

                if (batteryIcon == null || batteryIcon.Visibility == ViewStates.Gone)
                    return false;

                var ignoreRect = new Rect();
                rv.GetGlobalVisibleRect(ignoreRect);
                var topOffset = ignoreRect.Top;

                // A battery view scrolled out of the list has no area; one partly scrolled out has
                // only its visible part.
                if (!batteryIcon.GetGlobalVisibleRect(ignoreRect))
                    return false;
                // Only the vertical edges are shifted by the list's top on screen, converting them
                // into the list coordinates that e reports. The horizontal edges are compared
                // unchanged.
                ignoreRect.Top -= topOffset;
                ignoreRect.Bottom -= topOffset;


                return ignoreRect.Contains((int)e.GetX(), (int)e.GetY());
            }
                                       
        }

        /// <summary>
        /// Makes the detectors report taps, and for the row detector also long presses.
        /// </summary>
        private class SimpleGestureListener : GestureDetector.SimpleOnGestureListener
        {
            DeviceDataSwipeController swipeController;

            public SimpleGestureListener(DeviceDataSwipeController swipeController)
            {
                this.swipeController = swipeController;
            }

            /// <summary>
            /// Returning true makes GestureDetector.OnTouchEvent return true on the Up of a tap,
            /// which is the result both callers test.
            /// </summary>
            public override bool OnSingleTapUp(MotionEvent e)
            {
                return true;
            }

            /// <summary>
            /// With a null controller, as for the battery detector, nothing is raised. Otherwise
            /// the clickable row under the press raises ItemLongClick with its adapter position.
            /// </summary>
            public override void OnLongPress(MotionEvent e)
            {
                var recyclerView = swipeController?.childDrawData.recyclerView;
                var childView = recyclerView?.FindChildViewUnder(e.GetX(), e.GetY());

                if (childView != null)
                {
                    if (childView.Clickable)
                        swipeController?.ItemLongClick?.Invoke(childView, recyclerView.GetChildAdapterPosition(childView));
                }

            }
        }
            

        /// <summary>
        /// 지원 할 수 있는 그림과 이벤트 정보를 모두 담고 있는 클래스이다.
        /// </summary>
        private class ChildDrawData
        {
            /// <summary>
            /// The canvas and the list, set on the first OnChildDraw and at construction, used by
            /// CloseChildItem to redraw the closing row.
            /// </summary>
            public Canvas canvas;
            public RecyclerView recyclerView;

            /// <summary>
            /// moveViewHolder is the row ItemTouchHelper last drew, whose buttons the decoration
            /// draws. openedViewHolder is the row that was moving when the state became single
            /// open, and the one CloseChildItem closes.
            /// </summary>
            public RecyclerView.ViewHolder moveViewHolder;
            public RecyclerView.ViewHolder openedViewHolder;

            public float dragX;
            public float dragY;

            /// <summary>
            /// Set to the drag offsets in OnChildDraw and to the Up point only on a closing Up.
            /// Read by the close animation's end handler.
            /// </summary>
            public float touchX;
            public float touchY;

            /// <summary>
            /// ItemTouchHelper's action state from OnChildDraw. It is set to idle when a row
            /// closes, which stops RecyclerViewTouch from acting until the next swipe frame.
            /// </summary>
            public int actionState;
            public bool isCurrentlyActive;

            /// <summary>
            /// One-shot flag, set on a short release and consumed by the next
            /// ConvertToAbsoluteDirection call.
            /// </summary>
            public bool flick = false;

            public ButtonsState buttonShowedState = ButtonsState.ITEM_CLOSE;

            /// <summary>
            /// Rows whose close animation is running. The decoration draws their buttons, and the
            /// animation end removes them.
            /// </summary>
            public List<RecyclerView.ViewHolder> closeViewHolders = new List<RecyclerView.ViewHolder>();
        }


    }
}
