/*
 * Drives the screen that adjusts the watch hands' home positions. When the page appears it opens a
 * HandSetController for the connected watch, sends it commands from taps and button presses, and
 * reacts to its completion events. A single DisplayMode value records which step the screen is in,
 * and TransitViewMode does most of the view work for each step. mPendingAPI blocks new taps and
 * back presses until the controller answers the last request it was set for. A manual pass
 * typically runs Initial, then Default once Init answers, then Conjuncting after a hand is tapped,
 * Adjusting once the watch enters hand-set mode, Sending on send, and then Adjusting or Default
 * again; a disconnect sets Error, after which TransitViewMode ignores every request and the
 * controller is closed when the page disappears.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Base class for the per-model pages: subclasses supply the layout through MakeDefaultView and
    /// the per-hand data through HandTupleAt, while this class only reads the protected view fields
    /// and clears them in DisposeView.
    /// </summary>
    internal abstract class AdjustHandsetPage : GarrezoAppPage
    {
        // 遷移モード
        private enum DisplayMode
        {
            /// <summary>
            /// First member, so mDisplayMode holds this value before any transition;
            /// OnAppearingFinished applies it to show the waiting indicator until Init answers.
            /// </summary>
            Initial,
            Default,
            Conjuncting,
            PrepareAutomatic,
            /// <summary>
            /// The watch moves the hand by itself here; OnWatchHandSetCompleted checks for this
            /// mode to choose the automatic-result dialogs.
            /// </summary>
            Automatic,
            /// <summary>
            /// Hand-set mode is active and the back and forward buttons move the selected hand; in
            /// this mode a back press leaves hand-set mode instead of leaving the page.
            /// </summary>
            Adjusting,
            /// <summary>
            /// Set by SendButton_Clicked while WriteHandSet is in flight; input stays disabled
            /// until OnWatchHandSetCompleted moves on.
            /// </summary>
            Sending,
            Closing,
            Closed,
            /// <summary>
            /// Once mDisplayMode is Error, TransitViewMode returns at once, so the page stays in
            /// Error for the rest of its life.
            /// </summary>
            Error
        }

        /// <summary>
        /// Per-hand data returned by HandTupleAt: the text appended to the moving-hand message, the
        /// hand type passed to the controller, and the WatchView mode shown while that hand is
        /// selected.
        /// </summary>
        protected struct HandTuple
        {
            internal readonly System.String mMessage;
            internal readonly HandType mHandType;
            internal readonly WatchView.WatchMode mWatchMode;

            internal HandTuple(System.String aMessage, HandType aType, WatchView.WatchMode aMode)
            {
                mMessage = aMessage;
                mHandType = aType;
                mWatchMode = aMode;
            }
        }

        // マルチモデル対応
        public static AdjustHandsetPage Create(WatchConstants.WatchModel aWatchModel)
        {
            // Any model other than QXVN9 falls through to the QXVN8 page, so an unlisted model
            // still gets a page instead of an exception.
            switch (aWatchModel)
            {
                case WatchConstants.WatchModel.QXVN8:
                    return new AdjustHandsetPageQXVN8();
                case WatchConstants.WatchModel.QXVN9:
                    return new AdjustHandsetPageQXVN9();
                default:
                    return new AdjustHandsetPageQXVN8();
            }
        }

        /// <summary>
        /// True on 16:9 screens; it is set here but not read anywhere in this class.
        /// </summary>
        protected readonly bool mOblong;
        /// <summary>
        /// Vertical reference points for the normal and zoomed watch view; apart from passing the
        /// normal one to MakeDefaultView, this class uses only their difference, as the Y shift
        /// into the zoomed Adjusting layout.
        /// </summary>
        private readonly double mReferenceYNormal;
        private readonly double mReferenceYZoomed;
        /// <summary>
        /// Read once at construction, so a later change of BLEManager's connecting watch is not
        /// seen by this page.
        /// </summary>
        private readonly ConnectingWatch mWatch;
        /// <summary>
        /// Null until OnAppearingStarted creates it, and null again after OnHandSetClosed.
        /// </summary>
        private HandSetController mModel;
        private DisplayMode mDisplayMode;
        /// <summary>
        /// Index 0, 1 or 2 of the tapped touch icon, kept so TransitViewMode can fetch the same
        /// HandTuple in later modes.
        /// </summary>
        private int mSelectedHand;
        /// <summary>
        /// True from the moment a controller request is sent until its completion handler runs;
        /// TouchIconCommon and OnBackButtonPressed ignore input while it is set. SendButton_Clicked
        /// and WriteStartAutomaticHandSet do not set it, and OnWatchHandSetCompleted does not clear
        /// it.
        /// </summary>
        private bool mPendingAPI;
        /// <summary>
        /// Button images per move-speed level: OnHandMoveLevelUpdated swaps them as the level
        /// changes, and the release and Adjusting paths reset them to Level1. Looking up a level
        /// that is not one of these three keys would throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<HandMoveLevel, ImageSource> mBackImages = new Dictionary<HandMoveLevel, ImageSource>{
            { HandMoveLevel.Level1, ImageSource.FromFile("cmn_button_backward_1") },
            { HandMoveLevel.Level2, ImageSource.FromFile("cmn_button_backward_2") },
            { HandMoveLevel.Level3, ImageSource.FromFile("cmn_button_backward_3") } };
        private readonly Dictionary<HandMoveLevel, ImageSource> mForeImages = new Dictionary<HandMoveLevel, ImageSource>{
            { HandMoveLevel.Level1, ImageSource.FromFile("cmn_button_forward_1") },
            { HandMoveLevel.Level2, ImageSource.FromFile("cmn_button_forward_2") },
            { HandMoveLevel.Level3, ImageSource.FromFile("cmn_button_forward_3") } };

        /// <summary>
        /// Held in a field so that the instance subscribed in the constructor is the same one
        /// unsubscribed in Dispose.
        /// </summary>
        private readonly BLEManager mBLEManager = BLEManager.Instance;
        /// <summary>
        /// Also serves as a disposed flag: Dispose nulls it, and TransitViewMode then skips its
        /// final show/hide blocks.
        /// </summary>
        private Layout mDefaultLayout;
        protected WatchView mWatchView;
        protected DordarioLabel mMessageLabel;
        protected DordarioImage mGuideImage;
        protected StackLayout mTouchUpper;
        protected StackLayout mTouchLower;
        protected DordarioImageButton mBackButton;
        protected DordarioImageButton mForeButton;
        protected RelativeLayout mBackFore;
        protected DordarioLabel mDescriptionLabel;
        protected DordarioButton mSendButton;

        /// <summary>
        /// Called with the index passed by the TouchN handlers (0, 1 or 2), or with mSelectedHand.
        /// </summary>
        protected abstract HandTuple HandTupleAt(int aIndex);
        /// <summary>
        /// Called from the base constructor, so the override runs before the subclass constructor
        /// body.
        /// </summary>
        protected abstract AbsoluteLayout MakeDefaultView(double aReferenceY);

        protected AdjustHandsetPage()
        {
            Title = AppResources.adjusting_the_home_positions;

            // BLEManagerを参照して、切断イベントに対応する
            mBLEManager.OnConnectionStateUpdated += OnConnectionStateUpdated;

            mOblong = App.ScreenType == App.AppScreenType.ScreenType16_9;
            // Example with a content height of 700 and bar heights of 20 and 44: normal = 680 x
            // 0.55 - 44 = 330 and zoomed = 680 x 0.38 - 44 = 214.4, so the zoom shift is -115.6.
            // The navigation bar height cancels out in that difference, which always equals -0.17
            // x (height - status bar).
            mReferenceYNormal = (App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT) * 0.55 - DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
            mReferenceYZoomed = (App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT) * 0.38 - DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
            // If no watch is connecting at this point, OnAppearingStarted never creates a
            // controller.
            mWatch = BLEManager.Instance.ConnectingWatch;

            mDefaultLayout = MakeDefaultView(mReferenceYNormal);
            // Proportional bounds (0, 0, 1, 1) with flags All stretch the layout over the whole
            // page.
            AbsoluteLayout.SetLayoutFlags(mDefaultLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(mDefaultLayout, new Rectangle(0, 0, 1, 1));
            Content = mDefaultLayout;
        }

        /// <summary>
        /// Unhooks the view handlers, marks the layout as gone and drops the BLE subscription; it
        /// does not close the controller.
        /// </summary>
        public override void Dispose()
        {
            DisposeView();
            mDefaultLayout = null;

            mBLEManager.OnConnectionStateUpdated -= OnConnectionStateUpdated;
        }

        protected override string ScreenNameForAnalytics => ScreenNameResources.adjusting_the_home_positions;

        protected override void OnAppearingStarted()
        {
            Log.Debug("", "AdjustHandsetPage.OnAppearingStarted()");
            Log.Debug("", "AdjustHandsetPage.OnAppearingStarted() : memory = {0}", System.GC.GetTotalMemory(false));

            base.OnAppearingStarted();

            // The controller is created only once per page and only while the watch is not
            // disconnected; on a later appearance with mModel still set, the existing controller
            // and its subscriptions are kept.
            if (mWatch != null && mWatch.ConnectionState != SyraZo.Native.ConnectionState.Disconnected && mModel == null)
            {
                mModel = HandSetController.CreateHandSetController(mWatch);
                // Nine handlers are attached here and the same nine are detached in
                // OnHandSetClosed, so a handler added in one place must also be added in the
                // other.
                mModel.OnHandSetInitialized += OnHandSetInitialized;
                mModel.OnHandAngleUpdated += OnHandAngleUpdated;
                mModel.OnHandMoveLevelUpdated += OnHandMoveLevelUpdated;
                mModel.OnWatchPrepareAutomaticHandSetCompleted += OnWatchPrepareAutomaticHandSetCompleted;
                mModel.OnWatchEnterHandSetModeCompleted += OnWatchEnterHandSetModeCompleted;
                mModel.OnHandStandardPositionUpdated += OnHandStandardPositionUpdated;
                mModel.OnWatchLeaveHandSetModeCompleted += OnWatchLeaveHandSetModeCompleted;
                mModel.OnWatchHandSetCompleted += OnWatchHandSetCompleted;
                mModel.OnHandSetClosed += OnHandSetClosed;
                // Init answers through OnHandSetInitialized, which clears mPendingAPI; until then
                // taps and back presses are ignored.
                mModel.Init();
                mPendingAPI = true;
                Log.Debug("", "AdjustHandsetPage.OnAppearingStarted() : call to mModel.Init() : mPendingAPI = true");
                mWatchView.ChangeAdjustHandMode(WatchView.WatchMode.AdjustHand_Select);
            }
        }

        protected override void OnAppearingFinished()
        {
            Log.Debug("", "AdjustHandsetPage.OnAppearingFinished()");

            base.OnAppearingFinished();

            if (!App.Model.IsConnected)
            {
                // 手合わせ中にBLE切断されていたら、終了する
                App.Model.BackToHomePage();
                return;
            }

            Log.Debug("", "AdjustHandsetPage.OnAppearingFinished() : call to TransitViewMode({0})", mDisplayMode);
            // Re-applies the current mode. On the first appearance this is Initial, which turns
            // the spinner on; on a return to the page it rebuilds the layout for the mode the page
            // left in, which is why TransitViewMode has branches for an old mode equal to the new
            // one.
            TransitViewMode(mDisplayMode);

            // 初期表示時の(0,0)で放置されないように、modelの状態から呼ぶ
            if (mDisplayMode == DisplayMode.Conjuncting
                || mDisplayMode == DisplayMode.Automatic
                || mDisplayMode == DisplayMode.Adjusting
                || mDisplayMode == DisplayMode.Sending)
            {
                // Only modes that draw hands from controller angles ask for a fresh angle event;
                // Default, PrepareAutomatic and the closing modes do not.
                mModel.InvokeOnHandAngleUpdated();
                Log.Debug("", "AdjustHandsetPage.OnAppearingFinished() : call to mModel.InvokeOnHandAngleUpdated()");
            }
        }

        protected override void OnDisappearingStarted()
        {
            Log.Debug("", "AdjustHandsetPage.OnDisappearingStarted()");

            NavigationBar.IsWaiting = false; // リトライでは消えない。異常終了で表示してはいけない。
            base.OnDisappearingStarted();

            // OnDisappearingStarted() : 別ページに移る場合に走る
        }

        protected override void OnDisappearingFinished()
        {
            Log.Debug("", "AdjustHandsetPage.OnDisappearingFinished()");

            // Only Error closes the controller here; in other modes the page may be shown again
            // and keeps its controller. Because the mode is Error, OnHandSetClosed will not pop
            // the page when this close completes.
            if (mModel != null && mDisplayMode == DisplayMode.Error)
            {
                // アプリを非アクティブにするときは、手合わせ画面にも戻れないので呼ぶ
                // DisposeView() : 手合わせ画面にもう戻らない条件で走る
                Log.Debug("", "AdjustHandsetPage.OnDisappearingFinished() : call to mModel.Close(), mPendingAPI = true");
                mModel.Close();
                mPendingAPI = true;
            }

            // mModel.Close()したときに、navigationBarを操作しないので、ここで親メソッドを呼ぶ
            base.OnDisappearingFinished();

            Log.Debug("", "AdjustHandsetPage.OnDisappearingFinished() : memory = {0}", System.GC.GetTotalMemory(false));

            // OnDisappearingFinished() : アプリを非アクティブにする条件 or 別ページに移る条件で、AppearingStarted()の前に走る
        }

        protected override bool OnBackButtonPressed()
        {
            // Stays true in every mode except Error. The modes not listed (Conjuncting,
            // PrepareAutomatic, Automatic, Sending, Closing and Closed) return true without doing
            // anything.
            bool result = true;

            base.OnBackButtonPressed();

            switch (mDisplayMode)
            {
                case DisplayMode.Initial:
                case DisplayMode.Default:
                    // Nothing happens while Init or another request is still pending, or when no
                    // controller exists.
                    if (!mPendingAPI && mModel != null)
                    {
                        mModel.Close();
                        mPendingAPI = true;
                        Log.Debug("", "AdjustHandsetPage.OnBackButtonPressed() : call to mModel.Close(), mPendingAPI = true");

                        Log.Debug("", "AdjustHandsetPage.OnBackButtonPressed() : call to TransitViewMode(DisplayMode.Closing)");
                        // Closing shows the spinner and blocks input until OnHandSetClosed
                        // switches to Closed and pops the page.
                        TransitViewMode(DisplayMode.Closing);
                    }
                    break;
                case DisplayMode.Adjusting:
                    if (!mPendingAPI)
                    {
                        // Leaving hand-set mode ends in OnWatchLeaveHandSetModeCompleted, which
                        // returns to Default instead of leaving the page.
                        mModel.WriteLeaveHandSetMode();
                        mPendingAPI = true;
                        Log.Debug("", "AdjustHandsetPage.OnBackButtonPressed() : call to mModel.WriteLeaveHandSetMode(), mPendingAPI = true");
                    }
                    break;
                case DisplayMode.Error:
                    // 親画面に戻れる
                    result = false;
                    break;
            }

            return result;
        }

        protected void Touch1Icon_Clicked(object aSender, System.EventArgs aArg)
        {
            // The three touch icons map to hand indexes 0, 1 and 2; HandTupleAt turns the index
            // into the hand type.
            TouchIconCommon(0);
        }

        protected void Touch2Icon_Clicked(object aSender, System.EventArgs aArg)
        {
            TouchIconCommon(1);
        }

        protected void Touch3Icon_Clicked(object aSender, System.EventArgs aArg)
        {
            TouchIconCommon(2);
        }

        private void TouchIconCommon(int aHand)
        {
            Log.Debug("", "AdjustHandsetPage.TouchIconCommon({0}) : mPendingAPI = {1}, IsUserInteractionEnable = {2}",
                aHand, mPendingAPI, Navigation.IsUserInteractionEnable);
            // Taps count only in Default with no request outstanding. TransitViewMode sets the new
            // mode before its first await, so a second tap made during the fade-out is also
            // rejected.
            if (mPendingAPI || mDisplayMode != DisplayMode.Default)
            {
                return;
            }
            // Stored before the transition because TransitViewMode reads it to pick the message
            // and the watch mode.
            mSelectedHand = aHand;

            var handType = HandTupleAt(aHand).mHandType;
            if (mModel.IsEnableAutomaticHandSet(handType))
            {
                Log.Debug("", "AdjustHandsetPage.TouchIconCommon() : call to TransitViewMode(DisplayMode.PrepareAutomatic)");
                // The synchronous part of the transition sets the message and the watch view mode
                // for the chosen hand before the write. The reply arrives in
                // OnWatchPrepareAutomaticHandSetCompleted.
                TransitViewMode(DisplayMode.PrepareAutomatic);

                mModel.WritePrepareAutomaticHandSet(handType);
                mPendingAPI = true;
                Log.Debug("", "AdjustHandsetPage.TouchIconCommon() : call to mModel.WritePrepareAutomaticHandSet({0}), mPendingAPI = true",
                    handType);
            }
            else
            {
                Log.Debug("", "AdjustHandsetPage.TouchIconCommon() : call to TransitViewMode(DisplayMode.Conjuncting)");
                // The reply arrives in OnWatchEnterHandSetModeCompleted, which moves on to
                // Adjusting on success.
                TransitViewMode(DisplayMode.Conjuncting);

                mModel.WriteEnterHandSetMode(handType);
                mPendingAPI = true;
                Log.Debug("", "AdjustHandsetPage.TouchIconCommon() : call to mModel.WriteEnterHandSetMode({0}), mPendingAPI = true", handType);
            }
        }

        protected void BackButton_Down(object aSender, System.EventArgs aArg)
        {
            // KeepConnection is called on each press; the hand keeps moving until
            // BackForeButton_Up calls StopMoveHand.
            mWatch.KeepConnection();
            mModel.StartMoveHandLeft();
        }

        protected void ForeButton_Down(object aSender, System.EventArgs aArg)
        {
            mWatch.KeepConnection();
            mModel.StartMoveHandRight();
        }

        /// <summary>
        /// Attached to the Clicked event of both buttons (see DisposeView), so it runs when a
        /// button is released.
        /// </summary>
        protected void BackForeButton_Up(object aSender, System.EventArgs aArg)
        {
            mModel.StopMoveHand();

            // onHandMoveLevelUpdatedを待つとタイミングのズレが出る
            mBackButton.Source = mBackImages[HandMoveLevel.Level1];
            mForeButton.Source = mForeImages[HandMoveLevel.Level1];
        }

        protected void SendButton_Clicked(object aSender, System.EventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.SendButton_Clicked() : call to TransitViewMode(DisplayMode.Sending)");
            // Sending disables input. Unlike the other requests it does not set mPendingAPI, and
            // the result comes back in OnWatchHandSetCompleted.
            TransitViewMode(DisplayMode.Sending);
            mModel.WriteHandSet();
            Log.Debug("", "AdjustHandsetPage.SendButton_Clicked() : call to mModel.WriteHandSet()");
        }

        /// <summary>
        /// Writes Error straight into mDisplayMode without calling TransitViewMode, so no view
        /// changes at this point. From then on every TransitViewMode call returns early, and
        /// OnDisappearingFinished closes the controller.
        /// </summary>
        private void OnConnectionStateUpdated(object sender, SyraZo.Native.ConnectionStateUpdateEventArgs e)
        {
            Log.Debug("", "AdjustHandsetPage.OnConnectionStateUpdated({0})", e.ConnectionState);

            if (e.ConnectionState == SyraZo.Native.ConnectionState.Disconnected)
            {
                mDisplayMode = DisplayMode.Error;
                Log.Debug("", "AdjustHandsetPage.OnConnectionStateUpdated() : mDisplayMode = DisplayMode.Error");
            }
        }

        /// <summary>
        /// Handles Init's reply: success shows the hand-selection screen and asks for the selection
        /// angles; any other result marks Error, shows the alert and pops the page.
        /// </summary>
        private async void OnHandSetInitialized(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnHandSetInitialized() : aArg.Result = {0}, mPendingAPI = false", aArg.Result);
            mPendingAPI = false;

            switch (aArg.Result)
            {
                case WatchConstants.GattResult.Success:
                    {
                        Log.Debug("", "AdjustHandsetPage.OnHandSetInitialized() : call to TransitViewMode(DisplayMode.Default)");
                        TransitViewMode(DisplayMode.Default);

                        if (mPendingAPI == false)
                        {
                            mModel.SetSelectHandAngle();
                            Log.Debug("", "AdjustHandsetPage.OnHandSetInitialized() : called to mModel.SetSelectHandAngle()");
                        }
                    }
                    break;
                default:
                    Log.Debug("", "AdjustHandsetPage.OnHandSetInitialized() : call to TransitViewMode(DisplayMode.Error)");
                    // Switching to Error first means that the later OnDisappearingFinished closes
                    // the controller and OnHandSetClosed does not pop the page a second time.
                    TransitViewMode(DisplayMode.Error);
                    await DisplayWriteResponseAlert(aArg.Result);
                    Navigation.Pop();
                    break;
            }
        }

        private void OnHandAngleUpdated(object aSender, HandAngleUpdateEventArgs aArg)
        {
            // Drawing is skipped once DisposeView has cleared mWatchView; each hand in the list is
            // set on its own.
            if (mWatchView != null)
            {
                foreach (var ha in aArg.HandAngleList)
                {
                    mWatchView.AdjustHand(ha.HandType, ha.Angle);
                }
            }
            else
            {
                Log.Debug("", "AdjustHandsetPage.OnHandAngleUpdated() : mWatchView = null");
            }
        }

        private void OnHandMoveLevelUpdated(object aSender, HandMoveLevelUpdateEventArgs aArg)
        {
            // Both buttons show the image for the same level, whichever of them is held.
            mBackButton.Source = mBackImages[aArg.HandMoveLevel];
            mForeButton.Source = mForeImages[aArg.HandMoveLevel];
        }

        /// <summary>
        /// Handles the reply to WritePrepareAutomaticHandSet. mPendingAPI is cleared before the
        /// dialog, but the mode stays PrepareAutomatic until the user answers, so taps are still
        /// ignored.
        /// </summary>
        private async void OnWatchPrepareAutomaticHandSetCompleted(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnWatchPrepareAutomaticHandSetCompleted() : aArg.Result = {0}, mPendingAPI = false", aArg.Result);
            mPendingAPI = false;
            NavigationBar.IsWaiting = false;

            switch (aArg.Result)
            {
                case WatchConstants.GattResult.Success:
                    {
                        var message = MELBEVAN.Resx.AppResources.this_feature_is_much_faster;
                        bool isYes = await DisplayAlert(Title, message, MELBEVAN.Resx.AppResources.yes, MELBEVAN.Resx.AppResources.no);
                        // No returns to Default without sending anything further to the watch.
                        if (!isYes)
                        {
                            Log.Debug("", "AdjustHandsetPage.OnWatchPrepareAutomaticHandSetCompleted() : call to TransitViewMode(DisplayMode.Default)");
                            TransitViewMode(DisplayMode.Default);
                            break;
                        }

                        Log.Debug("", "AdjustHandsetPage.OnWatchPrepareAutomaticHandSetCompleted() : call to TransitViewMode(DisplayMode.Automatic)");
                        TransitViewMode(DisplayMode.Automatic);

                        // The outcome of the automatic run arrives in OnWatchHandSetCompleted
                        // while the mode is Automatic.
                        mModel.WriteStartAutomaticHandSet();
                        Log.Debug("", "AdjustHandsetPage.OnWatchPrepareAutomaticHandSetCompleted() : call to mModel.WriteStartAutomaticHandSet()");
                    }
                    break;
                default:
                    await DisplayWriteResponseAlert(aArg.Result);
                    Log.Debug("", "AdjustHandsetPage.OnWatchPrepareAutomaticHandSetCompleted() : call to TransitViewMode(DisplayMode.Default)");
                    TransitViewMode(DisplayMode.Default);
                    break;
            }
        }

        private async void OnWatchEnterHandSetModeCompleted(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnWatchEnterHandSetModeCompleted() : aArg.Result = {0}, mPendingAPI = false", aArg.Result);
            mPendingAPI = false;

            // With no navigation bar the reply is dropped after mPendingAPI is cleared, and the
            // mode stays Conjuncting.
            if (NavigationBar == null)
            {
                Log.Debug("", "AdjustHandsetPage.OnWatchEnterHandSetModeCompleted() : NavigationBar = null");
                return;
            }

            switch (aArg.Result)
            {
                case WatchConstants.GattResult.Success:
                    {
                        Log.Debug("", "AdjustHandsetPage.OnWatchEnterHandSetModeCompleted() : call to TransitViewMode(DisplayMode.Adjusting)");
                        TransitViewMode(DisplayMode.Adjusting);
                    }
                    break;
                default:
                    // Clears the spinner turned on when entering Conjuncting before the alert;
                    // Default then brings back the hand-selection controls.
                    NavigationBar.IsWaiting = false;
                    await DisplayWriteResponseAlert(aArg.Result);
                    Log.Debug("", "AdjustHandsetPage.OnWatchEnterHandSetModeCompleted() : call to TransitViewMode(DisplayMode.Default)");
                    TransitViewMode(DisplayMode.Default);
                    mModel.SetSelectHandAngle();
                    break;
            }
        }

        /// <summary>
        /// Acts only in Adjusting: the send button slides out when the hand sits on its standard
        /// position and slides in otherwise. TranslationY shows the current state: 0 or less means
        /// shown, above 0 means pushed below, as Default leaves it at HeightRequest. With a height
        /// of 60, for example, the button moves between 60 (hidden) and 0 (shown) over 200 ms.
        /// </summary>
        private async void OnHandStandardPositionUpdated(object aSender, HandStandardPositionUpdateEventArgs aArg)
        {
            if (mDisplayMode == DisplayMode.Adjusting && mSendButton != null)
            {
                if (aArg.IsHandOnStandardPosition == true)
                {
                    if (mSendButton.TranslationY <= 0)
                    {
                        await mSendButton.TranslateTo(0, mSendButton.Height, 200, Easing.CubicIn);
                        // Hidden only after the slide has finished.
                        mSendButton.IsVisible = false;
                    }
                }
                else
                {
                    if (mSendButton.TranslationY > 0)
                    {
                        // Made visible before the slide so the movement can be seen.
                        mSendButton.IsVisible = true;
                        await mSendButton.TranslateTo(0, 0, 200, Easing.CubicOut);
                    }
                }
            }
        }

        /// <summary>
        /// The result is not checked: both success and failure return to Default and ask for the
        /// selection angles.
        /// </summary>
        private void OnWatchLeaveHandSetModeCompleted(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnWatchLeaveHandSetModeCompleted() : aArg.Result = {0}, mPendingAPI = false", aArg.Result);
            mPendingAPI = false;
            Log.Debug("", "AdjustHandsetPage.OnWatchLeaveHandSetModeCompleted() : call to TransitViewMode(DisplayMode.Default)");
            TransitViewMode(DisplayMode.Default);
            mModel.SetSelectHandAngle();
        }

        /// <summary>
        /// Handles the result of a manual send and, when the mode is Automatic, the end of an
        /// automatic run; it does not touch mPendingAPI.
        /// </summary>
        private async void OnWatchHandSetCompleted(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : aArg.Result = {0}", aArg.Result);

            if (NavigationBar == null)
            {
                Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : NavigationBar = null");
                return;
            }

            switch (aArg.Result)
            {
                case WatchConstants.GattResult.Success:
                    {
                        // A successful automatic run ends with a confirmation dialog and the
                        // hand-selection screen.
                        if (mDisplayMode == DisplayMode.Automatic)
                        {
                            NavigationBar.IsWaiting = false;
                            // 手合わせに成功しました。
                            var message = MELBEVAN.Resx.AppResources.the_watch_hand_was_successfully_changed;
                            await DisplayAlert(Title, message, MELBEVAN.Resx.AppResources.ok);
                            Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : call to TransitViewMode(DisplayMode.Default)");
                            TransitViewMode(DisplayMode.Default);
                        }
                        else
                        {
                            Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : call to TransitViewMode(DisplayMode.Adjusting)");
                            // A successful manual send returns to Adjusting with the zoomed view
                            // still in place, so the back and forward controls stay in use.
                            TransitViewMode(DisplayMode.Adjusting);
                        }
                    }
                    break;
                default:
                    {
                        NavigationBar.IsWaiting = false;
                        if (mDisplayMode == DisplayMode.Automatic)
                        {
                            // A lost connection (the watch stopped answering) during automatic
                            // alignment gets the timed-out message. Any other failure asks the
                            // user to retry.
                            if (aArg.Result == WatchConstants.GattResult.ConnectionError)
                            {
                                // タイムアウトの場合は、専用のメッセージを表示する
                                // タイムアウトしました。
                                var message = MELBEVAN.Resx.AppResources.it_did_not_work_because_it_timed_out;
                                await DisplayAlert(Title, message, MELBEVAN.Resx.AppResources.ok);
                            }
                            else
                            {
                                // 接続を確認してやり直してください。
                                await DisplayAlert(Title, AppResources.please_try_again, AppResources.ok);
                            }
                            Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : call to TransitViewMode(DisplayMode.Default)");
                            TransitViewMode(DisplayMode.Default);
                        }
                        else
                        {
                            // A failed manual send shows the alert and then leaves hand-set mode;
                            // OnWatchLeaveHandSetModeCompleted then brings back Default.
                            await DisplayWriteResponseAlert(aArg.Result);
                            mModel.WriteLeaveHandSetMode();
                            Log.Debug("", "AdjustHandsetPage.OnWatchHandSetCompleted() : call to mModel.WriteLeaveHandSetMode()");
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The last controller event: it detaches every handler and drops the controller, so a
        /// later appearance would create a new one.
        /// </summary>
        private void OnHandSetClosed(object aSender, WriteHandSetResponseEventArgs aArg)
        {
            Log.Debug("", "AdjustHandsetPage.OnHandSetClosed() : aArg.Result = {0}, mPendingAPI = false", aArg.Result);

            mPendingAPI = false;

            mModel.OnHandSetInitialized -= OnHandSetInitialized;
            mModel.OnHandAngleUpdated -= OnHandAngleUpdated;
            mModel.OnHandMoveLevelUpdated -= OnHandMoveLevelUpdated;
            mModel.OnWatchPrepareAutomaticHandSetCompleted -= OnWatchPrepareAutomaticHandSetCompleted;
            mModel.OnWatchEnterHandSetModeCompleted -= OnWatchEnterHandSetModeCompleted;
            mModel.OnHandStandardPositionUpdated -= OnHandStandardPositionUpdated;
            mModel.OnWatchLeaveHandSetModeCompleted -= OnWatchLeaveHandSetModeCompleted;
            mModel.OnWatchHandSetCompleted -= OnWatchHandSetCompleted;
            mModel.OnHandSetClosed -= OnHandSetClosed;
            mModel = null;

            // AppResume時に、HandSetController.Close()が走る
            // この時、navigationBarを操作してBackToHomePage()を回避しているので、手あわせ画面に戻れないが、問題ない

            if (mDisplayMode != DisplayMode.Error)
            {
                // Outside Error the page removes itself. The close requested by
                // OnDisappearingFinished in Error mode does not pop a page that is already
                // disappearing.
                Log.Debug("", "AdjustHandsetPage.OnHandSetClosed() : call to TransitViewMode(DisplayMode.Closed) : mDisplayMode = {0}", mDisplayMode);
                TransitViewMode(DisplayMode.Closed);
                Navigation.Pop();
            }
        }

        /// <summary>
        /// An async void method, so callers continue as soon as the first animation await is
        /// reached; mDisplayMode is updated before any await, so guards that read it see the new
        /// mode at once. Each case sets the navigation bar and the input state and animates from
        /// oldDisplayMode where it differs. When oldDisplayMode equals the new mode, as on the
        /// OnAppearingFinished path, it sets the final layout without animation.
        /// </summary>
        private async void TransitViewMode(DisplayMode aMode)
        {
            if (mDisplayMode == DisplayMode.Error)
            {
                Log.Debug("", "AdjustHandsetPage.TransitViewMode() : old mDisplayMode = DisplayMode.Error");
                return; // エラーが発生したら終了する
            }

            var oldDisplayMode = mDisplayMode;
            mDisplayMode = aMode;
            var appTheme = App.Model.AppTheme();

            HandTuple tuple;

            switch (aMode)
            {
                // Initial only styles the separator and turns the spinner on; Init's reply moves
                // the page on to Default.
                case DisplayMode.Initial:
                    NavigationBar.SeparatorColor = appTheme.GetBackgroundColor(AppTheme.COLOR_ADJUSTHAND_SEPARATOR);
                    NavigationBar.IsWaiting = true;
                    break;

                case DisplayMode.Default:
                    NavigationBar.LeftImage = appTheme.GetImageString(DordarioNavigationBar.ThemeLeftImageKey);
                    NavigationBar.LeftText = null;
                    NavigationBar.IsWaiting = false;
                    Navigation.IsUserInteractionEnable = true;

                    // Coming from Initial or Default there is nothing to animate; from any other
                    // mode the selection controls fade back in over 100 ms.
                    if (oldDisplayMode != DisplayMode.Initial && oldDisplayMode != DisplayMode.Default)
                    {
                        mMessageLabel.Text = MELBEVAN.Resx.AppResources.tap_the_illustration;
                        mWatchView.ChangeAdjustHandMode(WatchView.WatchMode.AdjustHand_Select);

                        mGuideImage.Opacity = 0;
                        mGuideImage.IsVisible = true;
                        mTouchUpper.Opacity = 0;
                        mTouchUpper.IsVisible = true;
                        mTouchLower.Opacity = 0;
                        mTouchLower.IsVisible = true;
                        var tasks = new List<Task<bool>> {
                                        mGuideImage.FadeTo(1, 100, Easing.Linear),
                                        mTouchUpper.FadeTo(1, 100, Easing.Linear),
                                        mTouchLower.FadeTo(1, 100, Easing.Linear)
                                    };

                        // 上位モードからの遷移
                        if (oldDisplayMode == DisplayMode.Adjusting || oldDisplayMode == DisplayMode.Sending)
                        {
                            // From Adjusting or Sending the zoom is undone as well: the watch view
                            // goes back to Y 0 and scale 1 over 400 ms, while the move controls
                            // and the description fade out and the send button slides down by its
                            // HeightRequest.
                            mMessageLabel.Opacity = 0;
                            mMessageLabel.IsVisible = true;
                            tasks.Add(mMessageLabel.FadeTo(1, 100, Easing.Linear));
                            tasks.Add(mWatchView.TranslateTo(0, 0, 400, Easing.CubicInOut));
                            tasks.Add(mWatchView.ScaleTo(1, 400, Easing.CubicInOut));
                            tasks.Add(mBackFore.FadeTo(0, 100, Easing.Linear));
                            tasks.Add(mDescriptionLabel.FadeTo(0, 100, Easing.Linear));
                            tasks.Add(mSendButton.TranslateTo(0, mSendButton.HeightRequest, 200, Easing.CubicIn));
                        }

                        // All fades and moves run together; the final state below is applied only
                        // after the longest of them, 400 ms, has finished.
                        await Task.WhenAll(tasks);
                    }

                    // Skipped once Dispose has nulled mDefaultLayout. Otherwise the send button is
                    // parked at TranslationY = HeightRequest, which OnHandStandardPositionUpdated
                    // reads as hidden.
                    if (mDefaultLayout != null)
                    {
                        mWatchView.TranslationY = 0;
                        mBackFore.IsVisible = false;
                        mDescriptionLabel.IsVisible = false;
                        mSendButton.IsVisible = false;
                        mSendButton.TranslationY = mSendButton.HeightRequest;
                    }
                    break;

                case DisplayMode.Conjuncting:
                case DisplayMode.PrepareAutomatic:
                    NavigationBar.LeftImage = null;
                    NavigationBar.LeftText = null;

                    tuple = HandTupleAt(mSelectedHand);

                    // The message is the shared moving-hand text followed by the hand's own suffix
                    // from HandTupleAt.
                    mMessageLabel.Text = MELBEVAN.Resx.AppResources.moving_watch_hand + tuple.mMessage;
                    mWatchView.ChangeAdjustHandMode(tuple.mWatchMode);

                    // 指針が動くまで操作を制限, TapToAnimatingFinish に相当
                    if (oldDisplayMode == DisplayMode.Default)
                    {
                        // Only when coming from Default: the spinner and the input lock go on and
                        // the selection controls fade out over 100 ms. Awaiting the fades keeps
                        // the hide step below from cutting them short.
                        NavigationBar.IsWaiting = true;
                        Navigation.IsUserInteractionEnable = false;

                        var guideImageTask = mGuideImage.FadeTo(0, 100, Easing.Linear);
                        var touchUpperTask = mTouchUpper.FadeTo(0, 100, Easing.Linear);
                        var touchLowerTask = mTouchLower.FadeTo(0, 100, Easing.Linear);

                        // 先に処理させる : Conjuncting時、mPendingAPI = true にするため、伸ばす動作の完了までアクションが動く
                        await Task.WhenAll(guideImageTask, touchUpperTask, touchLowerTask);
                    }

                    if (mDefaultLayout != null)
                    {
                        mGuideImage.IsVisible = false;
                        mTouchUpper.IsVisible = false;
                        mTouchLower.IsVisible = false;
                        mBackFore.IsVisible = false;
                        mDescriptionLabel.IsVisible = false;
                        mSendButton.IsVisible = false;
                    }
                    break;

                case DisplayMode.Automatic:
                    NavigationBar.LeftImage = null;
                    NavigationBar.LeftText = null;
                    // Input stays locked for the whole automatic run, until
                    // OnWatchHandSetCompleted ends it.
                    NavigationBar.IsWaiting = true;
                    Navigation.IsUserInteractionEnable = false;

                    // The message and the watch mode were already set in PrepareAutomatic, so they
                    // are applied again only when the page reappears in Automatic.
                    if (oldDisplayMode == DisplayMode.Automatic)
                    {
                        tuple = HandTupleAt(mSelectedHand);

                        mMessageLabel.Text = MELBEVAN.Resx.AppResources.moving_watch_hand + tuple.mMessage;
                        mWatchView.ChangeAdjustHandMode(tuple.mWatchMode);
                    }

                    mGuideImage.IsVisible = false;
                    mTouchUpper.IsVisible = false;
                    mTouchLower.IsVisible = false;
                    mBackFore.IsVisible = false;
                    mDescriptionLabel.IsVisible = false;
                    mSendButton.IsVisible = false;
                    break;

                case DisplayMode.Adjusting:
                    NavigationBar.LeftImage = null;
                    NavigationBar.LeftText = AppResources.done;
                    NavigationBar.IsWaiting = false;
                    Navigation.IsUserInteractionEnable = true;

                    mBackButton.Source = mBackImages[HandMoveLevel.Level1];
                    mForeButton.Source = mForeImages[HandMoveLevel.Level1];

                    // Reappearing in Adjusting sets the zoomed layout directly: a shift of
                    // mReferenceYZoomed - mReferenceYNormal (-115.6 in the constructor example)
                    // and a scale of 1.3. Coming from Sending, neither branch runs, because the
                    // zoom is still in place.
                    if (oldDisplayMode == DisplayMode.Adjusting)
                    {
                        tuple = HandTupleAt(mSelectedHand);
                        mWatchView.ChangeAdjustHandMode(tuple.mWatchMode);

                        mWatchView.TranslationY = mReferenceYZoomed - mReferenceYNormal;
                        mWatchView.Scale = 1.3;

                        mMessageLabel.IsVisible = false;
                        mBackFore.IsVisible = true;
                        mDescriptionLabel.IsVisible = true;
                    }
                    else if (oldDisplayMode == DisplayMode.Conjuncting)
                    {
                        // From Conjuncting the watch view zooms in over 400 ms while the message
                        // fades out and the move controls fade in. The send button stays hidden
                        // until OnHandStandardPositionUpdated reports the hand off its standard
                        // position.
                        mBackFore.Opacity = 0;
                        mBackFore.IsVisible = true;
                        mDescriptionLabel.Opacity = 0;
                        mDescriptionLabel.IsVisible = true;

                        var translateToTask = mWatchView.TranslateTo(0, (mReferenceYZoomed - mReferenceYNormal), 400, Easing.CubicInOut);
                        var scaleToTask = mWatchView.ScaleTo(1.3, 400, Easing.CubicInOut);
                        var messageLabelTask = mMessageLabel.FadeTo(0, 100, Easing.Linear);
                        var backForeTask = mBackFore.FadeTo(1, 100, Easing.Linear);
                        var descriptionLabelTask = mDescriptionLabel.FadeTo(1, 100, Easing.Linear);

                        await Task.WhenAll(translateToTask, scaleToTask, messageLabelTask, backForeTask, descriptionLabelTask);
                        mSendButton.IsVisible = false;
                    }

                    if (mDefaultLayout != null)
                    {
                        mMessageLabel.IsVisible = false;
                        mGuideImage.IsVisible = false;
                        mTouchUpper.IsVisible = false;
                        mTouchLower.IsVisible = false;
                    }
                    break;

                case DisplayMode.Sending:
                    NavigationBar.LeftImage = null;
                    NavigationBar.LeftText = null;
                    NavigationBar.IsWaiting = true;
                    Navigation.IsUserInteractionEnable = false;

                    if (oldDisplayMode == DisplayMode.Sending)
                    {
                        // Reappearing in Sending rebuilds the zoomed Adjusting layout, with the
                        // send button parked below.
                        tuple = HandTupleAt(mSelectedHand);
                        mWatchView.ChangeAdjustHandMode(tuple.mWatchMode);

                        mWatchView.TranslationY = mReferenceYZoomed - mReferenceYNormal;
                        mWatchView.Scale = 1.3;

                        mBackButton.Source = mBackImages[HandMoveLevel.Level1];
                        mForeButton.Source = mForeImages[HandMoveLevel.Level1];

                        mBackFore.IsVisible = true;
                        mDescriptionLabel.IsVisible = true;
                        mSendButton.TranslationY = mSendButton.HeightRequest;
                    }
                    // 上位モードからの遷移
                    else if (oldDisplayMode == DisplayMode.Adjusting)
                    {
                        // From Adjusting the send button slides down by its current Height and is
                        // then hidden by the lines below.
                        await mSendButton.TranslateTo(0, mSendButton.Height, 200, Easing.CubicIn);
                    }

                    mMessageLabel.IsVisible = false;
                    mGuideImage.IsVisible = false;
                    mTouchUpper.IsVisible = false;
                    mTouchLower.IsVisible = false;
                    mSendButton.IsVisible = false;
                    break;

                case DisplayMode.Closing:
                    // Closing waits for OnHandSetClosed; Closed and Error only clear the spinner
                    // and unlock input.
                    NavigationBar.IsWaiting = true;
                    Navigation.IsUserInteractionEnable = false;
                    break;

                case DisplayMode.Closed:
                    NavigationBar.IsWaiting = false;
                    Navigation.IsUserInteractionEnable = true;
                    break;

                case DisplayMode.Error:
                    // Reached only through the failure path of OnHandSetInitialized, because the
                    // disconnect handler sets Error without coming here.
                    NavigationBar.IsWaiting = false;
                    Navigation.IsUserInteractionEnable = true;
                    break;

                default:
                    break;
            }
        }

        private void DisposeView()
        {
            // Drops every view reference and unhooks the handlers from the back, forward and send
            // buttons, where Down starts a move and Clicked ends it. Later events see null views
            // where they check for them.
            mWatchView = null;
            mMessageLabel = null;
            mGuideImage = null;
            mTouchUpper = null;
            mTouchLower = null;

            if (mBackButton != null)
            {
                mBackButton.Down -= BackButton_Down;
                mBackButton.Clicked -= BackForeButton_Up;
                mBackButton = null;
            }

            if (mForeButton != null)
            {
                mForeButton.Down -= ForeButton_Down;
                mForeButton.Clicked -= BackForeButton_Up;
                mForeButton = null;
            }

            mBackFore = null;
            mDescriptionLabel = null;

            if (mSendButton != null)
            {
                mSendButton.Clicked -= SendButton_Clicked;
                mSendButton = null;
            }
        }
    }
}
