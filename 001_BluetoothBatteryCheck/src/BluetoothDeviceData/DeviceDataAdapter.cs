/*
 * Drives a RecyclerView list of Bluetooth device rows, each showing a device icon, a name and
 * battery levels taken from a DeviceData entry. Callers fill DeviceDataList and then push state by
 * adapter position through SetBatteryLevel, StartBatteryLoading and StartPairingLoading. Each of
 * these first stores the new state on the DeviceData and then repaints the row only if its view
 * holder is on screen. Otherwise IsAfterUIUpdate stays set, and OnViewAttachedToWindow repaints
 * the row when it appears. OnBindViewHolder draws nothing and only sets that flag. The
 * position-based methods look rows up through parentRecyclerView, so the adapter must already be
 * attached to a RecyclerView.
 */
using System;
using System.Collections.Generic;

using BluetoothBatteryCheck;
using AndroidX.RecyclerView.Widget;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using Android.Animation;
using Android.Views.Animations;
using BluetoothBatteryCheck.BluetoothModule;
using Android.Graphics.Drawables;
using BluetoothBatteryCheck.Utils;
using Android.Graphics;

namespace BluetoothBatteryCheck.BluetoothDeviceData
{
    /// <summary>
    /// Builds two row kinds: DeviceMark3ViewHolder for BatteryMark.Mark3 devices, which also shows
    /// both earbuds and the case, and DeviceViewHolder for every other mark.
    /// </summary>
    class DeviceDataAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Holds null until OnAttachedToRecyclerView runs. StartPairingLoading and SetBatteryLevel
        /// use it to find the holder currently on screen for a position.
        /// </summary>
        private RecyclerView parentRecyclerView = null;

        /// <summary>
        /// Adapter positions index straight into this list. AddDevice and RemoveAll change only the
        /// list and raise no adapter notification themselves.
        /// </summary>
        public List<DeviceData> DeviceDataList { get; private set; }

        // 接続済みのデバイスボックスの線の色
        private Color enableBoxLineColor = Utils.CommonUtils.GetColor(Resource.Color.colorPrimary);
        // 未接続のデバイスボックスの線の色
        private Color disableBoxLineColor = Utils.CommonUtils.GetColor("#DCDCDC");
        // 未接続のデバイスアイコンの色
        private Color disableIconColor = Utils.CommonUtils.GetColor("#828282");

        /// <summary>
        /// Gauge fill colours chosen by SetBatteryGauge: 50 and above is high, 25 to 49 is middle,
        /// and anything lower is low.
        /// </summary>
        private Color batteryHighColor = Utils.CommonUtils.GetColor(Resource.Color.colorBatteryHigh);
        private Color batteryMiddleColor = Utils.CommonUtils.GetColor(Resource.Color.colorBatteryMiddle);
        private Color batteryLowColor = Utils.CommonUtils.GetColor(Resource.Color.colorBatteryLow);

        /// <summary>
        /// These are loaded once in the constructor and then set on the ImageViews of every row
        /// that needs them.
        /// </summary>
        private Drawable batteryLowDrawable;
        private Drawable batteryMiddleDrawable;
        private Drawable batteryHighDrawable;
        private Drawable batteryMaxDrawable;
        private Drawable batteryUnknownDrawable;
        private Drawable batteryLeftDrawable;
        private Drawable batteryLeftGrayDrawable;
        private Drawable batteryRightDrawable;
        private Drawable batteryRightGrayDrawable;
        private Drawable batteryCaseDrawable;
        private Drawable batteryCaseGrayDrawable;

        /// <summary>
        /// The colour fields above are set by their initializers before this body runs, so both
        /// colours and drawables come from CommonUtils when the adapter is built.
        /// </summary>
        public DeviceDataAdapter()
        {
            DeviceDataList = new List<DeviceData>();
            batteryLowDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_low);
            batteryMiddleDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_middle);
            batteryHighDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_high);
            batteryMaxDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_max);
            batteryUnknownDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_unknown);
            batteryLeftDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.earphone_left);
            batteryLeftGrayDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.earphone_left_gray);
            batteryRightDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.earphone_right);
            batteryRightGrayDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.earphone_right_gray);
            batteryCaseDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_case);
            batteryCaseGrayDrawable = Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_case_gray);
        }

        public void RemoveAll()
        {
            // Empties only the backing list, which leaves ItemCount at zero.
            DeviceDataList.Clear();
        }

        public void AddDevice(DeviceData device)
        {
            // Appends to the end, so the new device's adapter position is the old Count.
            DeviceDataList.Add(device);
        }

        /// <summary>
        /// バッテリー情報ロード中アイコン表示
        /// </summary>
        /// <param name="position">バッテリー情報ロードを表示する画面位置</param>
        public void StartBatteryLoading(int position)
        {
            // Sets all three levels to the loading code, and UpdateBatteryLevelView turns that
            // code into the animated loading icon. If the row already holds loading in all three
            // slots and has no pending repaint, the change check in SetBatteryLevel skips it.
            var batteryData = new BatteryLevelData
            {
                mainLevel = BatteryLevelData.LoadingBattery,
                leftBudsLevel = BatteryLevelData.LoadingBattery,
                rightBudsLevel = BatteryLevelData.LoadingBattery
            };

            SetBatteryLevel(batteryData, position, true);
        }

        /// <summary>
        /// デバイスペアリングローディングアイコン開始
        /// </summary>
        /// <param name="position">デバイスペアリングローディングを表示する画面位置</param>
        public void StartPairingLoading(int position)
        {
            // The flag is stored on the data before the holder lookup. A row that is off screen
            // then shows the blinking border when OnViewAttachedToWindow calls UpdateIconState.
            // This class never clears the flag.
            DeviceDataList[position].IsBondLoading = true;

            var viewHolder = this.parentRecyclerView.FindViewHolderForAdapterPosition(position);
            if (viewHolder is DeviceViewHolder viewHolderCast)
            {
                UpdateIconState(position, viewHolderCast);
            }
        }

        /// <summary>
        /// バッテリー残量設定
        /// </summary>
        /// <param name="batteryData">バッテリー残量</param>
        /// <param name="position">バッテリー残量表示位置</param>
        public void SetBatteryLevel(BatteryLevelData batteryData, int position)
        {
            // Public entry point, which always animates the gauge. OnViewAttachedToWindow instead
            // calls the holder overload with animation off.
            SetBatteryLevel(batteryData, position, true);
        }

        /// <summary>
        /// バッテリー残量設定
        /// </summary>
        /// <param name="batteryData">バッテリー残量</param>
        /// <param name="position">バッテリー残量表示位置</param>
        /// <param name="isAnimate">アニメーションの有無</param>
        private void SetBatteryLevel(BatteryLevelData batteryLevel, int position, bool isAnimate)
        {
            // FindViewHolderForAdapterPosition returns null when the row is not laid out. That
            // null is passed on and handled as the deferred case.
            var viewHolder = this.parentRecyclerView.FindViewHolderForAdapterPosition(position);
            SetBatteryLevel(batteryLevel, position, viewHolder, isAnimate);
        }

        // リサイクラービューの行の再利用を考慮したものに変更しました。
        private void SetBatteryLevel(BatteryLevelData batteryLevel, int position, RecyclerView.ViewHolder holder, bool isAnimate)
        {
            DeviceData oldValue = DeviceDataList[position];

            // Repaints only when some level differs from the stored one or a repaint is pending.
            // For example, stored 80/60/55 and new 80/60/55 with the flag clear does nothing, so
            // repeated polls do not restart the gauge animation.
            if (oldValue.ChargedLevel.mainLevel != batteryLevel.mainLevel
                || oldValue.ChargedLevel.leftBudsLevel != batteryLevel.leftBudsLevel
                || oldValue.ChargedLevel.rightBudsLevel != batteryLevel.rightBudsLevel
                || oldValue.IsAfterUIUpdate)
            { // UI反映の必要があるかの判定

                // Stored before the holder check, so a deferred repaint in OnViewAttachedToWindow
                // draws the newest levels rather than older ones.
                oldValue.ChargedLevel = batteryLevel;

                if (holder == null)
                { // 画面内にいない場合は、デバイスが有効化されるまで遅延
                    // The row is off screen, so the flag stays set and the values wait for
                    // OnViewAttachedToWindow.
                    oldValue.IsAfterUIUpdate = true;
                    return;
                }

                if (holder is DeviceViewHolder viewHolderCast)
                { // 画面内で更新(タグに応じてViewHolderを切り替え)

                    // Cleared before drawing, so the next call with equal levels is skipped until
                    // OnBindViewHolder sets the flag again.
                    oldValue.IsAfterUIUpdate = false;

                    // Every row kind shows mainLevel in the base holder's single set of level
                    // views.
                    UpdateBatteryLevelView(batteryLevel.mainLevel, viewHolderCast.levelImgView, viewHolderCast.levelTxtView, viewHolderCast.levelGaugeBar, isAnimate);

                    // Both the device's MarkType and the holder's runtime type must say Mark3.
                    // GetItemViewType and OnCreateViewHolder keep the two in step.
                    if (oldValue.MarkType == BatteryMark.Mark3)
                    {
                        if (viewHolderCast is DeviceMark3ViewHolder viewHolderMark3)
                        {
                            /*
                             *マーク3の場合、欠けや収納容器の残量も表示する
                             */
                            UpdateBatteryLevelView(batteryLevel.leftBudsLevel, viewHolderMark3.levelImgViewLeft, viewHolderMark3.levelTxtViewLeft, viewHolderMark3.levelGaugeBarLeft, isAnimate);
                            UpdateBatteryLevelView(batteryLevel.rightBudsLevel, viewHolderMark3.levelImgViewRight, viewHolderMark3.levelTxtViewRight, viewHolderMark3.levelGaugeBarRight, isAnimate);
                            //兼ねている場合はマークを効かせない
                            switch (batteryLevel.mainLevel)
                            {
                                // The case area is hidden when the main level is Danger or one of
                                // these two codes. Every other value, including real percentages,
                                // shows it.
                                case BatteryLevelData.Danger:
                                case -4:
                                case -3:
                                    viewHolderMark3.caseBatteryArea.Visibility = ViewStates.Gone;
                                    break;
                                default:
                                    viewHolderMark3.caseBatteryArea.Visibility = ViewStates.Visible;
                                    break;
                            }

                            //左側の設定
                            switch (batteryLevel.leftBudsLevel)
                            {
                                // The left earbud icon turns gray for the codes -7, -4, -3, -2 and
                                // -1. Any value outside these five, including 0 and real
                                // percentages, gets the coloured icon.
                                case -7:
                                case -4:
                                case -3:
                                case -2:
                                case -1:
                                    viewHolderMark3.levelIconImgViewLeft.SetImageDrawable(batteryLeftGrayDrawable);
                                    break;
                                default:
                                    viewHolderMark3.levelIconImgViewLeft.SetImageDrawable(batteryLeftDrawable);
                                    break;
                            }

                            //右の設定
                            switch (batteryLevel.rightBudsLevel)
                            {
                                // Same rule as the left side, applied to rightBudsLevel and the
                                // right icon drawables.
                                case -7:
                                case -4:
                                case -3:
                                case -2:
                                case -1:
                                    viewHolderMark3.levelIconImgViewRight.SetImageDrawable(batteryRightGrayDrawable);
                                    break;
                                default:
                                    viewHolderMark3.levelIconImgViewRight.SetImageDrawable(batteryRightDrawable);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        // リサイクラービューの行の再利用を考慮したものに変更しました。
        private void UpdateBatteryLevelView(int batteryLevel, ImageView imageView, TextView textView, ProgressBar gaugeBar, bool isAnimate)
        {
            // Holders are reused across rows, so an animation left on this ImageView by an earlier
            // state is stopped before the new image is set.
            var oldAnim = imageView.Drawable as AnimationDrawable;
            oldAnim?.Stop();
            imageView.Visibility = ViewStates.Visible;

            // Zero and above is a percentage. Negative values are status codes that hide the text
            // and gauge.
            if (0 <= batteryLevel)
            {
                gaugeBar.Visibility = ViewStates.Visible;
                textView.Visibility = ViewStates.Visible;
                textView.Text = string.Format("{0}%", batteryLevel);

                // Icon thresholds: 95 gives max, 60 gives high, 30 gives middle and 10 gives low.
                // A value above 100 still shows max, with text such as "120%".
                if (90 <= batteryLevel)
                {
                    imageView.SetImageDrawable(this.batteryMaxDrawable);
                }
                else if (50 <= batteryLevel)
                {
                    imageView.SetImageDrawable(this.batteryHighDrawable);
                }
                else if (25 <= batteryLevel)
                {
                    imageView.SetImageDrawable(this.batteryMiddleDrawable);
                }
                else
                {
                    imageView.SetImageDrawable(this.batteryLowDrawable);
                }

                // The gauge is coloured and filled only for real percentages. Negative codes leave
                // it hidden.
                SetBatteryGauge(gaugeBar, batteryLevel, isAnimate);
            }
            else
            {
                textView.Visibility = ViewStates.Gone;
                gaugeBar.Visibility = ViewStates.Gone;
                switch (batteryLevel)
                {
                    case BatteryLevelData.LoadingBattery:
                        // The cast assumes the resource inflates to an AnimationDrawable. It is
                        // started here and stopped by the next call of this method for the same
                        // ImageView.
                        var loadingBattery = Utils.CommonUtils.GetDrawable(Resource.Animation.animation_loadingbattery);
                        imageView.SetImageDrawable(loadingBattery);
                        (loadingBattery as AnimationDrawable).Start();
                        break;
                    case BatteryLevelData.Danger:
                        imageView.SetImageDrawable(Utils.CommonUtils.GetDrawable(Resource.Drawable.battery_denger));
                        break;
                    // -7, -1 and any other negative value that is neither LoadingBattery nor
                    // Danger fall through to the unknown icon.
                    case -7:
                    case -1:
                    default:
                        imageView.SetImageDrawable(this.batteryUnknownDrawable);
                        break;
                }
            }
        }

        /// <summary>
        /// The gauge is reset to 0 first, so each update fills from empty up to the level. Colour
        /// thresholds differ from the icon's: 95 gives the max icon but the high colour, and 30
        /// gives middle for both.
        /// </summary>
        private void SetBatteryGauge(ProgressBar progressBar, int batteryLevel, bool isAnimate)
        {
            progressBar.Progress = 0;

            // Assumes the ProgressBar's drawable is a LayerDrawable whose Progress layer is a
            // ClipDrawable; any other drawable type makes the cast throw. SrcIn tints only that
            // fill layer.
            LayerDrawable progressLayerDrawable = (LayerDrawable)progressBar.ProgressDrawable;
            var statusDrawable = (ClipDrawable)progressLayerDrawable.FindDrawableByLayerId(Android.Resource.Id.Progress);
            Color statusColor = Color.Transparent;
            if (50 <= batteryLevel)
            {
                statusColor = this.batteryHighColor;
            }
            else if (25 <= batteryLevel)
            {
                statusColor = this.batteryMiddleColor;
            }
            else
            {
                statusColor = this.batteryLowColor;
            }

            statusDrawable.SetColorFilter(statusColor, PorterDuff.Mode.SrcIn);

            // ObjectAnimator drives the ProgressBar "progress" property from 0 to the level. It
            // takes 1000 ms when animating, or 0 ms so the bar jumps, which is what rows scrolled
            // into view use.
            ObjectAnimator objectAnimator = ObjectAnimator.OfInt(progressBar, "progress", batteryLevel);
            objectAnimator.SetInterpolator(new LinearInterpolator());
            if (isAnimate)
                objectAnimator.SetDuration(1000);
            else
                objectAnimator.SetDuration(0);

            objectAnimator.Start();
        }

        /// <summary>
        /// デバイスアイコン表示の更新
        /// </summary>
        /// <param name="position">アイコン表示更新する動画面の位置</param>
        private void UpdateIconState(int position, DeviceViewHolder viewHolder)
        {
            // Stops a pairing blink left on the background by an earlier state of this reused
            // holder.
            var oldAnim = viewHolder.iconImageView.Background as AnimationDrawable;
            oldAnim?.Stop();

            DeviceData data = DeviceDataList[position];
            // While pairing, the background loops between the primary-coloured border and the gray
            // border every 200 ms. The icon image itself is left as it was.
            if (data.IsBondLoading)
            {
                AnimationDrawable iconLoadingAnimData = new AnimationDrawable();
                Drawable iconBoxBorderDrawable = CommonUtils.GetDrawable(Resource.Drawable.device_rounded_corners);
                iconLoadingAnimData.AddFrame(CommonUtils.SetDrawableTint(iconBoxBorderDrawable, enableBoxLineColor), 200);
                iconLoadingAnimData.AddFrame(CommonUtils.SetDrawableTint(iconBoxBorderDrawable, disableBoxLineColor), 200);
                // A looping AnimationDrawable keeps running until the next UpdateIconState call on
                // this holder stops it.
                iconLoadingAnimData.OneShot = false;
                viewHolder.iconImageView.Background = iconLoadingAnimData;

                iconLoadingAnimData.Start();
            }
            else
            {
                // When connected, an A2DP link gets a white icon on the filled box, and any other
                // link gets the plain icon on the bordered box. When not connected, the icon and
                // border are both tinted gray.
                if (data.IsConnected)
                {
                    // 接続済みのデバイスアイコン表示

                    if (data.IsA2DPConnected)
                    {
                        // A2DP接続済みの場合
                        Drawable iconDrawableWhite = CommonUtils.SetDrawableTint(data.IconDrawable, Color.White);
                        viewHolder.iconImageView.SetImageDrawable(iconDrawableWhite);
                        viewHolder.iconImageView.Background = data.IconBoxFillDrawable;
                    }
                    else
                    {
                        viewHolder.iconImageView.SetImageDrawable(data.IconDrawable);
                        viewHolder.iconImageView.Background = data.IconBoxBorderDrawable;
                    }
                }
                else
                {
                    // 未接続のデバイスアイコン表示

                    viewHolder.iconImageView.SetImageDrawable(CommonUtils.SetDrawableTint(data.IconDrawable, disableIconColor));
                    viewHolder.iconImageView.Background = CommonUtils.SetDrawableTint(data.IconBoxBorderDrawable, disableBoxLineColor);
                }
            }
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            // Must run before any position-based update method, since those dereference this field
            // to find holders.
            this.parentRecyclerView = recyclerView;

            base.OnAttachedToRecyclerView(recyclerView);
        }

        public override int ItemCount
        {
            get
            {
                // Counts DeviceDataList directly, so it changes as soon as AddDevice or RemoveAll
                // is called.
                return DeviceDataList.Count;
            }
        }

        public override int GetItemViewType(int position)
        {
            // The view type is the integer value of the device's BatteryMark. OnCreateViewHolder
            // reads it back to pick the row layout.
            return (int)DeviceDataList[position].MarkType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Only Mark3 inflates the Mark3 layout and subclass holder. Every other view type gets
            // the base layout.
            if (viewType == (int)BatteryMark.Mark3)
            {
                return new DeviceMark3ViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.device_recyclerview_item_mark3, parent, false));
            }
            else
            {
                return new DeviceViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.device_recyclerview_item, parent, false));
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DeviceData oldValue = DeviceDataList[position];
            // Setting the flag makes the SetBatteryLevel call in OnViewAttachedToWindow repaint
            // even when the levels are unchanged, so a reused holder never keeps another row's
            // values.
            oldValue.IsAfterUIUpdate = true;    // ViewHolderの再利用時にも画面表示するための設定

            // デバイス名の設定は、OnViewAttachedToWindowに移動しました。
            // バッテリー残量の再設定は、OnViewAttachedToWindow内で実施するようにしました。
            // ※強制的な再設定は、行の再利用時にレイアウト崩れが起る可能性を低下させる。
        }

        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            if (holder is DeviceViewHolder viewHolder)
            {
                // AdapterPosition is read from the holder each time, so icon, names and levels all
                // come from the same list entry.
                DeviceData device = DeviceDataList[viewHolder.AdapterPosition];

                //画面エリア外になった際に画面がリサイクルされた時など
                //接続確立時にはアイコンの状態を更新する
                UpdateIconState(viewHolder.AdapterPosition, viewHolder);

                //ニックネームが空白('')=ニックネーム未設定であれば、デバイス名のみ表示する
                if (device.NickName.Equals(string.Empty))
                {
                    //デバイスのニックネームサブ項目を非表示にする
                    viewHolder.subNameView.Visibility = ViewStates.Gone;
                    viewHolder.mainNameView.Text = device.DeviceName;
                }
                else
                {
                    // With a nickname set, the nickname becomes the main line and the device name
                    // moves to the visible sub line.
                    viewHolder.subNameView.Visibility = ViewStates.Visible;
                    viewHolder.mainNameView.Text = device.NickName;
                    viewHolder.subNameView.Text = device.DeviceName;
                }

                // The flag set in OnBindViewHolder forces a full repaint here, and animation is
                // off so scrolling does not replay the gauge fill.
                SetBatteryLevel(device.ChargedLevel, viewHolder.AdapterPosition, viewHolder, false);
            }

            // The base call runs after the row is drawn.
            base.OnViewAttachedToWindow(holder);
        }

        /// <summary>
        /// Looks up its views once per inflated layout, and the adapter reuses them for every row
        /// bound to this holder. The single level views use the layout's left_battery_level ids and
        /// show the main level.
        /// </summary>
        public class DeviceViewHolder : RecyclerView.ViewHolder
        {
            //デバイスアイコン
            public ImageView iconImageView;
            //デバイス名メイン
            public TextView mainNameView;
            //デバイス名サブ
            public TextView subNameView;
            //左バッテリー残量
            public ImageView levelImgView;
            //左バッテリーパーセンテージ
            public TextView levelTxtView;
            //左バッテリーゲージバー
            public ProgressBar levelGaugeBar;

            public DeviceViewHolder(View view) : base(view)
            {
                iconImageView = view.FindViewById<ImageView>(Resource.Id.device_icon);
                mainNameView = view.FindViewById<TextView>(Resource.Id.device_main_name);
                subNameView = view.FindViewById<TextView>(Resource.Id.device_sub_name);

                levelImgView = view.FindViewById<ImageView>(Resource.Id.left_battery_level);
                levelTxtView = view.FindViewById<TextView>(Resource.Id.left_battery_level_text);
                levelGaugeBar = view.FindViewById<ProgressBar>(Resource.Id.left_battery_level_bar);
            }
        }

        /// <summary>
        /// Adds per-earbud level views and the case area on top of the base views. Its layout must
        /// therefore contain both the base ids and the ids looked up here.
        /// </summary>
        public class DeviceMark3ViewHolder : DeviceViewHolder
        {
            // イヤホン(左側)アイコン
            public ImageView levelIconImgViewLeft;

            // イヤホン(左側)
            public ImageView levelImgViewLeft;
            public TextView levelTxtViewLeft;
            public ProgressBar levelGaugeBarLeft;

            // イヤホン(右側)アイコン
            public ImageView levelIconImgViewRight;

            // イヤホン(右側)
            public ImageView levelImgViewRight;
            public TextView levelTxtViewRight;
            public ProgressBar levelGaugeBarRight;

            // 収納容器
            public View caseBatteryArea;

            public DeviceMark3ViewHolder(View view) : base(view)
            {
                //左側
                levelIconImgViewLeft = view.FindViewById<ImageView>(Resource.Id.left_icon);
                levelImgViewLeft = view.FindViewById<ImageView>(Resource.Id.battery_level_left);
                levelTxtViewLeft = view.FindViewById<TextView>(Resource.Id.battery_level_left_text);
                levelGaugeBarLeft = view.FindViewById<ProgressBar>(Resource.Id.battery_level_left_bar);

                //右側
                levelIconImgViewRight = view.FindViewById<ImageView>(Resource.Id.right_icon);
                levelImgViewRight = view.FindViewById<ImageView>(Resource.Id.battery_level_right);
                levelTxtViewRight = view.FindViewById<TextView>(Resource.Id.battery_level_right_text);
                levelGaugeBarRight = view.FindViewById<ProgressBar>(Resource.Id.battery_level_right_bar);

                // SetBatteryLevel shows or hides this area depending on mainLevel.
                caseBatteryArea = view.FindViewById<View>(Resource.Id.battery_case_area);
            }
        }
    }
}
