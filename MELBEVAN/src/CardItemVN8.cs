/*
 * Base for cards that bring in their registered controls with a page animation once data is
 * available. When a card is about to appear, InitTransitionAnimations either starts the animation
 * at once or, while data is still being read, clears the shown data and defers the start until the
 * subclass calls UpdateDisplayData. Two fields track the animation: mPageAnimation holds a
 * prepared one, and mPageAnimName holds the name returned once the navigation owner runs it. Both
 * fields are reset when the animation finishes or is aborted. Controls registered through
 * AddControlState are flagged as animating during this phase and get opacity 0 when the card
 * hides.
 */
using System.Collections.Generic;

using Xamarin.Forms;

namespace MELBEVAN
{
    internal abstract class CardItemVN8 : CardItem
    {
        /// <summary>
        /// DataReading is the only value this class checks for: it makes an appearing card defer
        /// its animation.
        /// </summary>
        protected enum DataRetrievalState
        {
            NoData,
            DataReading,
            DataRead,
            Error,
        }
        protected DataRetrievalState CardUIDataState { get; set; }
        /// <summary>
        /// Set by OnAppearingStarted and cleared by OnDisappearingStarted. InitTransitionAnimations
        /// and StartPageAnimation start nothing unless it is true.
        /// </summary>
        private bool IsAppearingStarted = false;
        /// <summary>
        /// Keyed by the control itself, so each View can be registered only once.
        /// </summary>
        private Dictionary<View, CardUIControlState> mControlState = new Dictionary<View, CardUIControlState>();

        /// <summary>
        /// Non-null only while the owner runs the animation. When mPageAnimation alone is non-null,
        /// the animation is prepared but not started.
        /// </summary>
        private string mPageAnimName = null;
        /// <summary>
        /// True while an appearing card waits for UpdateDisplayData to start its animation.
        /// </summary>
        private bool mDelayPageAnim = false;
        private Animation mPageAnimation = null;
        protected abstract uint PageAnimDuration { get; }

        public CardItemVN8() : base()
        {
            PageShowAnimDuration = 1; // for performance reason, no pageShow animation
            PageHideAnimDuration = 1; // for performance reason, no pageHide animation
        }

        protected void SetDataRetrievalState(DataRetrievalState state)
        {
            // The state is stored before the subclass is notified, so UpdateDataRetrievalState
            // already sees the new CardUIDataState.
            CardUIDataState = state;
            UpdateDataRetrievalState(state);
        }

        protected void UpdateDisplayData()
        {
            DebugOut("UpdateDisplayData -> OnUpdateDisplayData(" + mDelayPageAnim.ToString() + ")");
            OnUpdateDisplayData(mDelayPageAnim);
            // In the deferred case the animation starts now, and its completion callback calls
            // OnFinishPageAnimation.
            if (mDelayPageAnim)
            {
                StartPageAnimation();
            }
            else
            {
                // Without a deferred animation, only the current card finishes at once. It passes
                // true to OnFinishPageAnimation, the same value the abort paths use.
                bool isMine = (this == CardNavigation.CurrentCard);
                if (isMine)
                {
                    SetControlStateAnimationForAll(false);
                    OnFinishPageAnimation(true);
                }
            }
        }

        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            DebugOut("OnAppearingStarted");
            base.OnAppearingStarted(isPageTransition);
            IsAppearingStarted = true;
        }

        public override void OnDisappearingStarted(bool isPageTransition = false)
        {
            DebugOut("OnDisappearingStarted");
            base.OnDisappearingStarted(isPageTransition);
            // Stops a running or prepared animation and hides every registered control, so a card
            // that reappears later starts from opacity 0.
            if (mPageAnimName != null || mPageAnimation != null)
            {
                AbortPageAnimation();
                foreach (KeyValuePair<View, CardUIControlState> item in mControlState)
                {
                    View control = item.Key;

                    control.Opacity = 0;
                }
            }
            mDelayPageAnim = false;
            IsAppearingStarted = false;
        }

        public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
        {
            DebugOut("InitTransitionAnimations: " + CardUIDataState.ToString());
            SyraZo.Log.Debug("", "HomeStepTrackerQXVQ6.TransitionAnimations({0})", willAppear);
            base.InitTransitionAnimations(willAppear, aAnimate);
            mDelayPageAnim = false;
            // An appearance only counts after OnAppearingStarted. Any other call, including
            // willAppear while appearing has not started, hides every registered control.
            if (willAppear && IsAppearingStarted)
            {
                if (CardUIDataState != DataRetrievalState.DataReading)
                {
                    DebugOut("InitTransitionAnimations1");
                    SetControlStateAnimationForAll(true);
                    InitPageAnimation();
                    StartPageAnimation();
                }
                else
                {
                    DebugOut("InitTransitionAnimations2");
                    // While data is being read, the old data is cleared and the animation is
                    // prepared but not started. UpdateDisplayData starts it later.
                    ClearData();
                    SetControlStateAnimationForAll(true);
                    InitPageAnimation();
                    mDelayPageAnim = true;
                }
            }
            else
            {
                DebugOut("InitTransitionAnimations hide");
                foreach (KeyValuePair<View, CardUIControlState> item in mControlState)
                {
                    View control = item.Key;
                    control.Opacity = 0;
                }
            }
        }

        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            DebugOut("OnTransitionAnimationFinished: " + willAppear.ToString());
            base.OnTransitionAnimationFinished(willAppear);

            if (willAppear)
            {
                if (mDelayPageAnim)
                {
                    // OnFinishPageAnimation is called from UpdateDisplayData()
                }
                else
                {
                    OnFinishPageAnimation(false);
                }
            }
            else
            {
                foreach (KeyValuePair<View, CardUIControlState> item in mControlState)
                {
                    View control = item.Key;

                    control.Opacity = 0;
                }
            }
        }

        public override void OnAnimationAborted(string name)
        {
            DebugOut("OnAnimationAborted : " + name);
            SyraZo.Log.Debug("", "HomeStepTrackerQXVQ6.OnAnimationAborted({0})", name);
            base.OnAnimationAborted(name);

            // Only this card's own animation is handled here; any other name is left to the base.
            if (name == mPageAnimName)
            {
                SetControlStateAnimationForAll(false);

                mPageAnimation = null;

                mPageAnimName = null;
                mDelayPageAnim = false;
                OnFinishPageAnimation(true);
            }
        }

        protected abstract void ClearData();
        protected abstract void OnUpdateDisplayData(bool aIsDelayAnimation);
        protected abstract void UpdateDataRetrievalState(DataRetrievalState state);

        #region Animation Support
        protected void InitPageAnimation()
        {
            DebugOut("InitPageAnimation");

            // Any earlier animation is aborted first, so only one is tracked at a time.
            AbortPageAnimation();

            mPageAnimation = OnInitPageAnimation();
        }

        protected void AbortPageAnimation()
        {
            DebugOut("AbortPageAnimation : " + mPageAnimName);
            if (mPageAnimName != null)
            {
                // A running animation is aborted through the owner by name. The cleanup for this
                // case is in OnAnimationAborted, which matches on the same name.
                CardNavigation.Owner.AbortAnimation(mPageAnimName);
            }
            else if (mPageAnimation != null)
            {
                // A prepared but unstarted animation is simply dropped, and the finish hook is
                // told it was aborted.
                SetControlStateAnimationForAll(false);

                mPageAnimation = null;

                mPageAnimName = null;
                mDelayPageAnim = false;
                OnFinishPageAnimation(true);
            }
        }

        private void StartPageAnimation()
        {
            DebugOut("StartPageAnimation1");

            // If the card is no longer appearing, only the deferral is cleared and mPageAnimation
            // stays prepared.
            if (IsAppearingStarted)
            {
                if (mPageAnimation != null)
                {
                    // The returned name is kept for AbortPageAnimation and OnAnimationAborted. The
                    // completion callback clears all animation state before it calls
                    // OnFinishPageAnimation(false).
                    mPageAnimName = CardNavigation.Owner.StartAnimation(
                        mPageAnimation,
                        PageAnimDuration, null, () =>
                    {
                        DebugOut("StartAnimation finished");
                        mPageAnimation = null;
                        mPageAnimName = null;
                        mDelayPageAnim = false;
                        SetControlStateAnimationForAll(false);
                        OnFinishPageAnimation(false);
                    }, 30);
                }
                else
                {
                    // Reached when OnInitPageAnimation returned null. The card then finishes at
                    // once, the same way as after a completed animation.
                    mPageAnimation = null;
                    mPageAnimName = null;
                    mDelayPageAnim = false;
                    SetControlStateAnimationForAll(false);
                    OnFinishPageAnimation(false);
                }

                DebugOut("StartPageAnimation2 : " + mPageAnimName);
            }
            else
            {
                mDelayPageAnim = false;
            }
        }

        protected abstract Animation OnInitPageAnimation();
        protected abstract void OnFinishPageAnimation(bool aAnimationAborted);
        #endregion Animation Support

        #region Command Support
        protected void AddControlState(CardUIControlState aControlState)
        {
            // Dictionary.Add throws ArgumentException if this control is already registered.
            mControlState.Add(aControlState.Control, aControlState);
        }

        protected void SetControlStateAnimationForAll(bool isAnimation)
        {
            foreach (KeyValuePair<View, CardUIControlState> item in mControlState)
            {
                CardUIControlState state = item.Value;
                state.IsAnimation = isAnimation;
            }
        }

        protected CardUIControlState FindControlState(View aControl)
        {
            // The indexer throws KeyNotFoundException for a control never passed to
            // AddControlState.
            return mControlState[aControl];
        }

        /// <summary>
        /// Per-control state holder. Subclasses define IsEnabledState, and the write-only
        /// IsAnimation flag is set for every registered control by SetControlStateAnimationForAll.
        /// </summary>
        protected abstract class CardUIControlState
        {
            public abstract bool IsEnabledState { get; }
            private bool mIsOnAnimation;
            private bool mIsEnabled = true;
            private bool mInitialIsEnabled = true;

            public View Control { get; private set; }
            public bool IsAnimation { set { mIsOnAnimation = value; } }
            public bool IsEnabled { get { return mIsEnabled; } }

            public CardUIControlState(View aControl)
            {
                Control = aControl;
            }
        }
        #endregion Command Support

        #region Debug
        /// <summary>
        /// The body is empty, so every trace call in this class produces no output.
        /// </summary>
        public void DebugOut(string message)
        {
        }
        #endregion Debug
    }
}
