/*
 * An image that shows the battery level set through BatteryLevel and, for the two charge-warning
 * levels, can blink by animating its own Opacity. Setting BatteryLevel picks the themed image and
 * always stops any blink, so a caller must call StartAnimationIfNecessary again after changing the
 * level. The blink loops by restarting itself from the animation's finished callback until
 * StopAnimation clears mRepeat.
 */
using SyraZo;
using BraroVex;

using MELBEVAN.Resx;

using System;

using Xamarin.Forms;

using static SyraZo.WatchConstants;


namespace MELBEVAN
{
    class BatteryIndicatorView : DordarioImage
    {
        /// <summary>
        /// Owner passed to Commit and AbortAnimation; animations are registered on it rather than
        /// on this view.
        /// </summary>
        private readonly IAnimatable mAnimatable;

        /// <summary>
        /// Name of the committed animation, or null when none is running. StopAnimationImpl uses it
        /// to abort.
        /// </summary>
        private string mAnimationHandle;

        //--------------------------------------------------
        // IndicatorView animation
        //--------------------------------------------------
        private BatteryLevel mBatteryLevel;

        public BatteryLevel BatteryLevel
        {
            get => mBatteryLevel;
            set
            {
                // Every assignment, even of the same level, reloads the image and cancels the
                // blink.
                mBatteryLevel = value;
                UpdateIndicatorImage();
            }
        }

        public BatteryIndicatorView(IAnimatable animatable)
        {
            Margin = new Thickness(9,0,0,0);

            mAnimatable = animatable;
            // Assigned through the property rather than the field, so the unknown-battery image is
            // loaded at construction.
            BatteryLevel = BatteryLevel.Unknown;
        }

        private void UpdateIndicatorImage()
        {
            CasioTheme appTheme = App.Model.AppTheme();
            // The unknown image is the starting value, so a value outside the listed cases goes
            // through default and keeps it.
            string image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_UNKNOWN);
            switch (BatteryLevel)
            {
                case BatteryLevel.Level1:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL1);
                    break;
                case BatteryLevel.Level2:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL2);
                    break;
                case BatteryLevel.Level3:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL3);
                    break;
                case BatteryLevel.Level4:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL4);
                    break;
                case BatteryLevel.Level5:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL5);
                    break;
                case BatteryLevel.Level5ChargeTry:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL5_CHARGETRY);
                    break;
                case BatteryLevel.Level5ChargeNow:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_LEVEL5_CHARGENOW);
                    break;
                case BatteryLevel.Unknown:
                    image = appTheme.GetImageString(AppTheme.IMAGE_BATTERY_UNKNOWN);
                    break;
                default:
                    break;
            }
            // Opacity is reset to 1 so that an image swapped mid-blink does not stay faded.
            StopAnimation();
            Opacity = 1;
            mRepeat = true;

            Source = image;
        }

        public delegate void OnBatteryAnimationHandler(double aOpacity);

        /// <summary>
        /// Cleared by StopAnimation. The finished callback restarts the blink only while this is
        /// true.
        /// </summary>
        private bool mRepeat = true;

        /// <summary>
        /// Only Level5ChargeTry and Level5ChargeNow blink; other levels just stop any running
        /// animation. Each call aborts the previous run first, so repeated calls do not stack
        /// animations.
        /// </summary>
        public void StartAnimationIfNecessary(OnBatteryAnimationHandler aHandler)
        {
            StopAnimation();
            mRepeat = true;
            if (BatteryLevel == BatteryLevel.Level5ChargeNow || BatteryLevel == BatteryLevel.Level5ChargeTry)
            {
                Animation animation = new Animation();
                // Four child animations fade 1→0, 0→1, 1→0 and 0→1 over the given fractions of the
                // 1433 ms cycle. Before the first fraction Opacity stays at 1, which gives two
                // blinks per cycle. aHandler, when not null, receives every opacity value.
                animation.Add(0.3719469644103280, 0.46545708304256805,
                    new Animation(v => {
                        Opacity = v;
                        if(aHandler != null)
                        {
                            aHandler.Invoke(v);
                        }
                    },1, 0, Easing.Linear)
                    );
                animation.Add(0.5352407536636427, 0.6510816468946267,
                    new Animation(v => {
                        Opacity = v;
                        if (aHandler != null)
                        {
                            aHandler.Invoke(v);
                        }
                    }, 0,1, Easing.Linear)
                    );
                animation.Add(0.7208653175157014, 0.7906489881367760,
                    new Animation(v => {
                        Opacity = v;
                        if (aHandler != null)
                        {
                            aHandler.Invoke(v);
                        }
                    }, 1,0, Easing.Linear)
                    );
                animation.Add(0.8841591067690161, 1.0,
                    new Animation(v => {
                        Opacity = v;
                        if (aHandler != null)
                        {
                            aHandler.Invoke(v);
                        }
                    }, 0,1, Easing.Linear)
                    );
                // The tick count makes the name unique, so a new run does not share a name with an
                // aborted one.
                mAnimationHandle = $"batt_ind_{DateTime.Now.Ticks}";
                // Runs at 16 ms per frame for 1433 ms. When it finishes, the handle is cleared
                // and, if mRepeat still holds, the next cycle starts with the same handler.
                animation.Commit(mAnimatable, mAnimationHandle, 16, 1433, Easing.Linear,
                    (d,b) => {
                        mAnimationHandle = null;
                        if (mRepeat)
                        {
                            StartAnimationIfNecessary(aHandler);
                        }
                    }
                    );
            }
        }

        public void StopAnimation()
        {
            // mRepeat is cleared before aborting, so a finished callback from the aborted run does
            // not start another cycle.
            mRepeat = false;

            StopAnimationImpl();
        }

        private void StopAnimationImpl()
        {
            if (mAnimationHandle != null)
            {
                // The field is cleared before AbortAnimation, so anything the abort triggers
                // already sees no running animation and nothing is aborted twice.
                string animationHandle = mAnimationHandle;
                mAnimationHandle = null;
                mAnimatable.AbortAnimation(animationHandle);
            }
        }
    }
}
