using System;

namespace MELBEVAN
{
    /// <summary>
    /// Second part of CardNavigationControl: tabs, card index, layout and the watch-move timer.
    /// The base control has no tabs; CardNavigationControlQXVN8/9 create and lay them out.
    /// </summary>
    public partial class CardNavigationControl
    {
        /// <summary>
        /// Opacity of the tabs that are not the current card.
        /// </summary>
        protected const double UNFOCUS_TAB_OPCITY = 0.4;

        bool mIsWatchMoveAnimationTimerRunning;

        protected virtual void CreateTabs()
        {
        }

        /// <summary>
        /// Shows the card at index at once, with the watch at the card's bounds.
        /// </summary>
        protected virtual void SetCardIndexImplNoAnim(uint index, bool force = false)
        {
            Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(WatchView, CardItems[(int)index].WatchBounds);
            CardIndex = index;
            for (int i = 0; i < CardItems.Count; i++)
            {
                CardItems[i].SetElementVisibilities(i == CardIndex && IsVisibleCardContent, false);
            }
        }

        public virtual void SetCardIndex(uint index, bool animate = true)
        {
            SetCardIndexImplNoAnim(index, true);
        }

        /// <summary>
        /// While the timer runs, the watch follows its card about every 16 ms.
        /// </summary>
        public virtual void StartWatchMoveAnimationTimer()
        {
            if (mIsWatchMoveAnimationTimerRunning) return;
            mIsWatchMoveAnimationTimerRunning = true;
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds(16), () =>
            {
                if (mIsWatchMoveAnimationTimerRunning) UpdateWatchPosition();
                return mIsWatchMoveAnimationTimerRunning;
            });
        }

        public virtual void StopWatchMoveAnimationTimer()
        {
            mIsWatchMoveAnimationTimerRunning = false;
        }

        public virtual void UpdateWatchPosition()
        {
            Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(WatchView, CurrentCard.WatchBounds);
        }

        public virtual void ChangeTabOpacity(double aOpacity)
        {
        }

        /// <summary>
        /// Lays the background over the whole area; with init, lays out every card and shows only
        /// the current one.
        /// </summary>
        public virtual void InitializeLayout(double width, double height, bool init = true)
        {
            Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(BackgroundView, new Xamarin.Forms.Rectangle(0, 0, width, height));
            if (init)
            {
                for (int i = 0; i < CardItems.Count; i++)
                {
                    LayoutContents(CardItems[i]);
                    CardItems[i].SetElementVisibilities(i == CardIndex && IsVisibleCardContent, false);
                }
                StopWatchMoveAnimationTimer();
                UpdateWatchPosition();
            }
        }
    }
}
