/*
 * Runs a card-level "page animation" over registered controls, tying the base card's transition
 * callbacks to an animation that is started on CardNavigation.Owner. When the card appears,
 * InitTransitionAnimations either builds and starts the animation at once or, if data is still
 * being read, clears the data and defers the start until UpdateDisplayData runs. mPageAnimation,
 * mPageAnimName, mDelayPageAnim and IsAppearingStarted are shared by every step. Completion, abort
 * and disappearance each clear IsAnimation on all controls and report to OnFinishPageAnimation,
 * with true meaning the animation was aborted or skipped.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// GarrezoApp用UI付きカード項目スーパークラス.
    /// <para>カードアニメーション付き。</para>
    /// </summary>
    internal abstract class CardItemVN9 : CardItem
    {
        /// <summary>
        /// ページ表示アニメーションの総時間(mesec)を提供して下さい。
        /// </summary>
        protected abstract uint PageAnimDuration { get; }

        /// <summary>
        /// Only DataReading is tested in this class; it is the state that makes
        /// InitTransitionAnimations defer the page animation.
        /// </summary>
        protected enum DataRetrievalState
        {
            NoData,
            DataReading,
            DataRead,
            Error,
        }

        /// <summary>
        /// データ取得状態
        /// </summary>
        protected DataRetrievalState CardUIDataState { get; set; }

        /// <summary>
        /// Registered controls, keyed by their View; Dictionary.Add throws on a duplicate key and
        /// the indexer in FindControlState throws for an unregistered view.
        /// </summary>
        private Dictionary<View, CardUIControlState> mControlState = new Dictionary<View, CardUIControlState>();

        /// <summary>
        /// Set by OnAppearingStarted and cleared by OnDisappearingStarted; while false,
        /// StartPageAnimation only drops the deferral flag.
        /// </summary>
        private bool IsAppearingStarted;

        /// <summary>
        /// Name returned by Owner.StartAnimation; non-null while the animation runs, and
        /// OnAnimationAborted reacts only to this name.
        /// </summary>
        private string mPageAnimName;
        /// <summary>
        /// True when the appear transition began during DataReading, so that UpdateDisplayData
        /// starts the prepared animation.
        /// </summary>
        private bool mDelayPageAnim;
        private Animation mPageAnimation;

        public CardItemVN9()
        {
            // Both base durations are set to 1; the page animation's length comes from
            // PageAnimDuration instead.
            PageShowAnimDuration = 1;
            PageHideAnimDuration = 1;
        }

        /// <summary>
        /// The field is stored before the hook runs, so UpdateDataRetrievalState already sees the
        /// new CardUIDataState.
        /// </summary>
        protected void SetDataRetrievalState(DataRetrievalState state)
        {
            CardUIDataState = state;
            UpdateDataRetrievalState(state);
        }

        /// <summary>
        /// 表示データを更新する
        /// </summary>
        protected void UpdateDisplayData()
        {
            DebugOut("UpdateDisplayData -> OnUpdateDisplayData(" + mDelayPageAnim.ToString() + ")");
            OnUpdateDisplayData(mDelayPageAnim);
            // Deferred case: the animation prepared in InitTransitionAnimations is started now
            // that data is shown.
            if (mDelayPageAnim)
            {
                StartPageAnimation();
            }
            else
            {
                // With no deferral, controls leave animation mode and the finish is reported as
                // aborted, but only if this card is the current one.
                if (System.Object.ReferenceEquals(CardNavigation.CurrentCard, this))
                {
                    SetControlStateAnimationForAll(false);
                    OnFinishPageAnimation(true);
                }
            }
        }

        protected abstract void ClearData();
        /// <summary>
        /// 表示データを更新する
        /// </summary>
        /// <param name="aIsDelayAnimation">アニメーションをしない場合はfalse</param>
        protected abstract void OnUpdateDisplayData(bool aIsDelayAnimation);
        protected abstract void UpdateDataRetrievalState(DataRetrievalState state);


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
            // Abort and hiding happen only when an animation is prepared or running; both flags
            // are reset in every case.
            if (mPageAnimName != null || mPageAnimation != null)
            {
                AbortPageAnimation();

                foreach (var c in mControlState)
                {
                    var v = c.Key;
                    var state = c.Value;
                    v.Opacity = 0;
                }
            }
            mDelayPageAnim = false;
            IsAppearingStarted = false;
        }

        public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
        {
            DebugOut("InitTransitionAnimations: "+ CardUIDataState);
            Log.Debug("", "HomeStepTrackerQXVQ6.TransitionAnimations({0})", willAppear);

            base.InitTransitionAnimations(willAppear, aAnimate);
            mDelayPageAnim = false;

            // Hiding, or appearing before OnAppearingStarted, makes every registered control fully
            // transparent.
            if (willAppear && IsAppearingStarted)
            {
                // NoData, DataRead or Error: the animation is prepared and started immediately.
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
                    // Stale data is cleared and the animation prepared, but its start waits for
                    // UpdateDisplayData.
                    ClearData();
                    SetControlStateAnimationForAll(true);
                    InitPageAnimation();
                    mDelayPageAnim = true;
                }
            }
            else
            {
                DebugOut("InitTransitionAnimations hide");
                foreach (var c in mControlState)
                {
                    var v = c.Key;
                    v.Opacity = 0;
                }
            }
        }

        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            DebugOut("OnTransitionAnimationFinished: "+willAppear);
            base.OnTransitionAnimationFinished(willAppear);
            if (willAppear)
            {
                // The running animation's completion handler also calls OnFinishPageAnimation, so
                // a subclass can receive it more than once per appearance.
                if (!mDelayPageAnim)
                {
                    OnFinishPageAnimation(false);
                }
            }
            else
            {
                foreach (var c in mControlState)
                {
                    var v = c.Key;
                    var state = c.Value;
                    v.Opacity = 0;
                }
            }
        }

        public override void OnAnimationAborted(string name)
        {
            DebugOut("OnAnimationAborted : " + name);
            Log.Debug("", "HomeStepTrackerQXVQ6.OnAnimationAborted({0})", name);
            base.OnAnimationAborted(name);
            // Aborts of other animation names go only to the base class.
            if (name == mPageAnimName)
            {
                SetControlStateAnimationForAll(false);
                mPageAnimName = null;
                mDelayPageAnim = false;
                OnFinishPageAnimation(true);
            }
        }

        /// <summary>
        /// ページアニメーションを初期化する
        /// </summary>
        protected void InitPageAnimation()
        {
            DebugOut("InitPageAnimation");
            // Any previous animation is stopped before mPageAnimation is replaced; if it was
            // prepared but never started, this reports an aborted finish.
            AbortPageAnimation();
            mPageAnimation = OnInitPageAnimation();
        }

        protected void AbortPageAnimation()
        {
            DebugOut("AbortPageAnimation : "+mPageAnimName);
            // mPageAnimName is not cleared here; OnAnimationAborted clears it when called with
            // that name.
            if (mPageAnimName != null)
            {
                CardNavigation.Owner.AbortAnimation(mPageAnimName);
            }
            else if (mPageAnimation != null)
            {
                SetControlStateAnimationForAll(false);
                mPageAnimName = null;
                mDelayPageAnim = false;
                OnFinishPageAnimation(true);
            }
        }

        private void StartPageAnimation()
        {
            DebugOut("StartPageAnimation1");
            // Not appearing: the deferral is dropped and any prepared animation stays in
            // mPageAnimation.
            if (IsAppearingStarted)
            {
                if (mPageAnimation != null)
                {
                    // The completion callback resets all animation state and reports a normal,
                    // non-aborted finish.
                    mPageAnimName = CardNavigation.Owner.StartAnimation(mPageAnimation, PageAnimDuration, null, () =>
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

        /// <summary>
        /// ページアニメーション終了時の処理
        /// </summary>
        protected abstract void OnFinishPageAnimation(bool aAnimationAborted);

        /// <summary>
        /// ページアニメーションを指定した初期化
        /// </summary>
        protected abstract Animation OnInitPageAnimation();

        /// <summary>
        /// The control's View is the key; registering the same view twice throws.
        /// </summary>
        protected void AddControlState(CardUIControlState aControlState)
        {
            mControlState.Add(aControlState.Control, aControlState);
        }

        protected void SetControlStateAnimationForAll(bool isAnimation)
        {
            foreach (var c in mControlState)
            {
                var state = c.Value;
                state.IsAnimation = isAnimation;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when aControl was never passed to AddControlState.
        /// </summary>
        protected CardUIControlState FindControlState(View aControl)
        {
            return mControlState[aControl];
        }

        /// <summary>
        /// The body is empty, so every DebugOut call in this class has no effect.
        /// </summary>
        public void DebugOut(string message)
        {
        }

        /// <summary>
        /// Per-control state shared with subclasses; IsAnimation is write-only, and IsEnabled
        /// returns mIsInputEnabled, which no shown code changes from true.
        /// </summary>
        protected abstract class CardUIControlState
        {
            public View Control { get; }
            bool mIsInputEnabled = true;
            bool mIsVisible = true;

            public CardUIControlState(View aControl)
            {
                Control = aControl;
            }

            /// <summary>
            /// Each subclass decides what the enabled state of its control is.
            /// </summary>
            public abstract bool IsEnabledState { get; }

            bool mIsAnimation = false;
            public bool IsAnimation { set { mIsAnimation = value; } }
            public bool IsEnabled
            {
                get
                {
                    return mIsInputEnabled;
                }
            }
        }
    }

}
