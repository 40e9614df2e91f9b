/*
 * Shows a full-screen dimmed overlay and closes it by one of three paths. Show can only be reached
 * through the interface; it records the parent layout, adds the overlay to it and makes it visible
 * before ShowAnimation runs. ExecOk, ExecCancel and ExecErased each run HideAnimation, remove the
 * overlay from the recorded parent and then raise their own event, so handlers run after the
 * overlay is gone. Subclasses supply the animations and can change how the overlay responds to the
 * back button and to a pop.
 */
using System;

using Xamarin.Forms;

namespace BraroVex
{
    /// <summary>
    /// A dimmed overlay that covers its whole parent through proportional bounds of 0,0,1,1. It
    /// stays hidden until IDordarioOverlay.Show adds it.
    /// </summary>
    public class DordarioPopupBase : AbsoluteLayout, IDordarioOverlay
    {
        /// <summary>
        /// Set by Show and read by Hide; while it is still null, Hide only makes the overlay
        /// invisible.
        /// </summary>
        private AbsoluteLayout mParent = null;

        public event EventHandler OnOK;
        public event EventHandler OnCancel;
        public event EventHandler OnErased;


        public DordarioPopupBase()
        {
            SetLayoutFlags(this, AbsoluteLayoutFlags.SizeProportional);
            SetLayoutBounds(this, new Rectangle(0, 0, 1, 1));
            // An alpha of 128 out of 255 gives black at roughly half opacity over the parent's
            // content.
            BackgroundColor = Color.FromRgba(0, 0, 0, 128);
            IsVisible = false;
        }

        public void ExecOk()
        {
            HideAnimation();
            Hide();
            if (OnOK != null) OnOK(this, new EventArgs());
        }
        public void ExecCancel()
        {
            HideAnimation();
            Hide();
            if (OnCancel != null) OnCancel(this, new EventArgs());
        }
        protected virtual void ExecErased()
        {
            HideAnimation();
            Hide();
            if (OnErased != null) OnErased(this, new EventArgs());
        }

        private void Hide()
        {
            IsVisible = false;
            if (mParent != null) mParent.Children.Remove(this);
        }

        #region IDordarioOverlay 実装
        void IDordarioOverlay.Show(DordarioNavigationPage aNavigation, AbsoluteLayout aParent)
        {
            mParent = aParent;
            if (mParent != null)
                mParent.Children.Add(this);
            IsVisible = true;
            ShowAnimation();
        }
        protected virtual void HideAnimation(){}
        protected virtual void ShowAnimation(){}

        protected virtual bool IsCancelAtPop()
        {
            return true;
        }
        public virtual bool SendBackButtonPressed()
        {
            return false;
        }

        /// <summary>
        /// A cancel through the interface raises OnErased, not OnCancel, so listeners can tell it
        /// apart from ExecCancel.
        /// </summary>
        void IDordarioOverlay.OnCancel()
        {
            ExecErased();
        }
        bool IDordarioOverlay.IsCancelAtPop()
        {
            return IsCancelAtPop();
        }
        bool IDordarioOverlay.SendBackButtonPressed()
        {
            return SendBackButtonPressed();
        }
        #endregion

    }
}
