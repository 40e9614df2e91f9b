/*
 * A full-screen overlay that, once shown, covers the navigation page, blocks user input and plays
 * a looping waiting animation around a logo and a please-wait label. The animation uses a ring of
 * 40 rotated radial images whose opacities sweep around the circle, plus stacked wheel and circle
 * images. Show adds the overlay to a parent, disables interaction, starts the loop and clears
 * mAbort. RequestHide then either calls its callback at once or first plays a closing animation.
 * OnCancel and AbortAnimation stop both animations, and mAbort records whether a run is live.
 */
using System;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    internal class LoadingOverlay : AbsoluteLayout, IDordarioOverlay
    {
        private const int PART_MAX = 40;
        private const double PART_PERIOD = 15000.0;
        private const double PART_FADE_DURATION = 1200.0;
        private const double PART_FADE_RANGE_LONGITUDE = 80.0;
        private const double ANIM_START_DURATION = 300.0;
        private const double ANIM_END_SCALE = 0.88;
        private const double ANIM_END_DELAY = 500.0;
        private const double ANIM_END_DURATION = 400.0;
        private const string ANIMATION_WAITING_KEY = "ANIMATION_WAITING_HANDLE";
        private const string ANIMATION_FINAL_KEY = "ANIMATION_COMPLETE_HANDLE";

        private AbsoluteLayout mParent;
        private DordarioNavigationPage mNavigation;
        private DordarioLabel mLabelWait;
        private DordarioImage mImageLogo;
        private AbsoluteLayout mLoadingLayout;
        private DordarioImage mLoadingB;
        private DordarioImage mLoadingC;
        private DordarioImage[] mImage = new DordarioImage[PART_MAX];
        /// <summary>
        /// True whenever no waiting run is live; it starts true, so RequestHide before Show
        /// finishes immediately, and AbortAnimation acts only once per run.
        /// </summary>
        private bool mAbort = true;

        /// <summary>
        /// Lays out all children around a horizontal baseline, with every child centred
        /// horizontally through XProportional 0.5.
        /// </summary>
        public LoadingOverlay()
        {
            const double imageSize = 128.0;
            const double imageHeight = imageSize / 2.0;
            const double imageMargin = 34.0;
            double contentsAreaHeight = App.Model.Navigation.ContentsArea.Height;
            double topMargin = TopMargin();
            // The baseline sits 44% down the contents area, below the top margin; with a margin of
            // 20 and a height of 600 it is 20 + 264 = 284.
            double baseLine = topMargin + (contentsAreaHeight * 0.44);

            var theme = App.Model.AppTheme();
            this.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);

            AbsoluteLayout.SetLayoutFlags(this, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(this, new Rectangle(0.0, 0.0, 1.0, 1.0));

            mLabelWait = new DordarioLabel
            {
                AutomationId = "ATLabel_Wait",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_OVERLAY_POPUP),
                FontSize = 12,
                Text = AppResources.please_wait
            };
            AbsoluteLayout.SetLayoutFlags(mLabelWait, AbsoluteLayoutFlags.XProportional);
            // The label's top is baseLine + 64 + 34 - 4 = baseLine + 94, which is 30 below the
            // bottom of the 128-high ring.
            AbsoluteLayout.SetLayoutBounds(mLabelWait, new Rectangle(0.5, baseLine + imageHeight + imageMargin - 4.0, AutoSize, AutoSize));
            Children.Add(mLabelWait);

            mImageLogo = new DordarioImage
            {
                Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_LOGO)
            };
            AbsoluteLayout.SetLayoutFlags(mImageLogo, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mImageLogo, new Rectangle(0.5, baseLine - imageMargin, AutoSize, AutoSize));
            Children.Add(mImageLogo);

            // The ring's top is baseLine - 64, so its centre lies on the baseline; the wheel and
            // circle reuse this rect so all three stack exactly.
            var rect = new Rectangle(0.5, baseLine - imageHeight, imageSize, imageSize);
            mLoadingLayout = new AbsoluteLayout();
            AbsoluteLayout.SetLayoutFlags(mLoadingLayout, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mLoadingLayout, rect);

            for (int i = 0; i < PART_MAX; ++i)
            {
                // Each part is the same radial image turned by another 9 degrees, so part 3 sits
                // at 27 degrees and the 40 parts close the full circle.
                mImage[i] = new DordarioImage
                {
                    Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_RADIAL),
                    Rotation = (360.0 / PART_MAX) * i
                };
                AbsoluteLayout.SetLayoutFlags(mImage[i], AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(mImage[i], new Rectangle(0.5, 0.5, 1.0, 1.0));
                mLoadingLayout.Children.Add(mImage[i]);
            }
            // The ring is added before the wheel and circle, so those two draw above it.
            Children.Add(mLoadingLayout);

            mLoadingB = new DordarioImage
            {
                Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_WHEEL)
            };
            AbsoluteLayout.SetLayoutFlags(mLoadingB, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mLoadingB, rect);
            Children.Add(mLoadingB);

            mLoadingC = new DordarioImage()
            {
                Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_CIRCLE),
                Opacity = 0.0
            };
            AbsoluteLayout.SetLayoutFlags(mLoadingC, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mLoadingC, rect);
            Children.Add(mLoadingC);
        }

        /// <summary>
        /// Stops any previous run, restores the state a closing animation leaves behind, then
        /// commits one animation that drives the ring opacities and the wheel rotation together.
        /// </summary>
        private void StartAnimation()
        {
            const uint duration = 400 * 1500;

            AbortAnimation();

            // Resets opacities and scale a previous closing animation may have changed.
            mLoadingLayout.Opacity = 1.0;
            mLoadingLayout.Scale = 1.0;
            mLabelWait.Opacity = 1.0;
            // The wheel stays invisible while waiting even though it keeps rotating; only
            // RequestHide fades it in.
            mLoadingB.Opacity = 0.0;
            mLoadingC.Opacity = 0.0;

            var animation = new Animation();
            for (int i = 0; i < PART_MAX; ++i)
            {
                AddRotateAnimA(animation, mImage[i], i);
            }
            Action<double> callback = v => mLoadingB.Rotation = (v + 0.0) % 360.0;
            AnimUtils.AddLoopAnimation(animation, callback, duration, 0.0, 1000.0, 1000.0, 0.0, 360.0, Easing.Linear);

            // Commits with a 20 ms frame rate under the waiting key, which AbortAnimation uses to
            // stop it.
            animation.Commit(this, ANIMATION_WAITING_KEY, 20, duration);
        }

        /// <summary>
        /// Calls aFinish at once when animation is not wanted or no run is live; otherwise it plays
        /// the closing sequence and calls aFinish from the commit's finished callback.
        /// </summary>
        internal void RequestHide(Action aFinish, bool aAnime)
        {
            if (!aAnime || mAbort)
            {
                aFinish?.Invoke();
                return;
            }

            uint delay = 0;
            // The total closing length is 1900 ms, shared by every part below.
            uint start = 1900 + delay;
            var animation = new Animation();

            Action<double> part1 = v =>
            {
                this.mLoadingLayout.Opacity = v;
                this.mLoadingB.Opacity = 1.0 - v;
                this.mLabelWait.Opacity = v;
            };
            // Over ANIM_START_DURATION the ring and label fade from 1 to 0 while the wheel fades
            // from 0 to 1, a cross-fade.
            AnimUtils.AddAnimation(animation, part1, start, 0, ANIM_START_DURATION, 1.0, 0.0, Easing.Linear);

            Action<double> part2scale = v => this.mLoadingLayout.Scale = v;
            // At the same time the ring shrinks to 0.88 with a cubic ease-out.
            AnimUtils.AddAnimation(animation, part2scale, start, 0, ANIM_START_DURATION, 1.0, ANIM_END_SCALE, Easing.CubicOut);

            Action<double> part3 = v =>
            {
                this.mLabelWait.Opacity = 0.0;
                this.mLoadingB.Opacity = 1.0 - v;
                this.mLoadingC.Opacity = v;
            };
            // After ANIM_END_DELAY the wheel fades out and the circle fades in over
            // ANIM_END_DURATION; the label is pinned at 0.
            AnimUtils.AddAnimation(animation, part3, start, ANIM_END_DELAY, ANIM_END_DURATION, 0.0, 1.0, Easing.CubicIn);

            // Both finished arguments are ignored, so aFinish runs whenever the commit reports
            // completion.
            Action<double, bool> finished = (arg1, arg2) => aFinish?.Invoke();
            animation.Commit(this, ANIMATION_FINAL_KEY, 20, start, finished: finished);
        }

        /// <summary>
        /// Adds a looping opacity track for one ring part, offset by its index, so a bright spot
        /// travels around the ring.
        /// </summary>
        private void AddRotateAnimA(Animation aAnimation, DordarioImage aPart, int aOffsetVal)
        {
            double range = PART_FADE_RANGE_LONGITUDE;
            Action<double> callback = (v) =>
            {
                // delta = ((40 - index + v) % 40) * 2; for index 5 with v 5 it is 0 and the
                // opacity is (80 + 20) / 100 = 1.0, and with v 15 it is 20, giving (40 + 20) / 100
                // = 0.6.
                var delta = ((PART_MAX - aOffsetVal + v) % PART_MAX) * range / PART_MAX;
                var ratio = range - delta * 2.0;
                // Once (40 - index + v) % 40 reaches 20, ratio is 0 or below and is clamped, so
                // half the ring rests at opacity 0.2.
                var px = Math.Max(ratio, 0.0);
                var val = (px + 20.0); // 加算
                aPart.Opacity = val / 100.0;
            };
            AnimUtils.AddLoopAnimation(aAnimation, callback, PART_PERIOD * PART_MAX, 0.0, PART_FADE_DURATION, PART_FADE_DURATION, 0, PART_MAX, Easing.Linear);
        }

        /// <summary>
        /// Vertical offset below the status bar and the contents-area top margin, used as the
        /// origin of the baseline.
        /// </summary>
        private double TopMargin()
        {
            return (DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT);
        }

        /// <summary>
        /// Stops both the waiting and closing animations by key and marks the run as dead.
        /// </summary>
        public void AbortAnimation()
        {
            if (!mAbort)
            {
                mAbort = true;
                this.AbortAnimation(ANIMATION_WAITING_KEY);
                this.AbortAnimation(ANIMATION_FINAL_KEY);
            }
        }

        bool IDordarioOverlay.IsCancelAtPop()
        {
            return true;
        }

        /// <summary>
        /// Undoes Show by re-enabling interaction, stops the animations and drops the navigation
        /// and parent references.
        /// </summary>
        void IDordarioOverlay.OnCancel()
        {
            if (mNavigation != null)
            {
                mNavigation.IsUserInteractionEnable = true;
            }
            this.AbortAnimation();
            mParent = null;
            mNavigation = null;
        }

        /// <summary>
        /// Does nothing unless both the navigation page and the parent are given.
        /// </summary>
        void IDordarioOverlay.Show(DordarioNavigationPage aNavigation, AbsoluteLayout aParent)
        {
            mNavigation = aNavigation;
            mParent = aParent;

            if (mNavigation != null && mParent != null)
            {
                mParent.Children.Add(this);
                mNavigation.IsUserInteractionEnable = false;

                this.StartAnimation();
                // Cleared only after StartAnimation, whose AbortAnimation call stops a run that is
                // already live; clearing it here marks the new run as live for RequestHide.
                mAbort = false;
            }
        }

        bool IDordarioOverlay.SendBackButtonPressed()
        {
            // 何もしない
            return true;
        }
    }
}
