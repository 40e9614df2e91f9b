/*
 * Hosts a navigation bar as an absolute layout holding three stacks of views (left, right and
 * title) and an optional separator line. Pushing a view hides the previous top of its stack and
 * adds the new view to Children, so only the top of each stack is visible. Left and right pushes
 * and the left pop are queued on the main thread, while a title push runs at once. LayoutChildren
 * sets the title's side margins from the widths of the left and right tops and pins the separator
 * to the bottom edge.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
namespace BraroVex
{
    public class DordarioNavigationLayout : AbsoluteLayout
    {
        private DordarioSeparator mSeparator;
        /// <summary>
        /// Replacing the separator removes the old one from Children first, so at most one is ever
        /// a child. The new one is added with a zero rectangle because LayoutChildren sets its real
        /// bounds.
        /// </summary>
        internal DordarioSeparator Separator
        {
            set
            {
                if (null != mSeparator)
                {
                    this.Children.Remove(mSeparator);
                    mSeparator = null;
                }
                mSeparator = value;
                if (null != mSeparator)
                {
                    this.Children.Add(mSeparator, Rectangle.Zero, AbsoluteLayoutFlags.None);
                }
            }
        }

        /// <summary>
        /// Does nothing without a separator. A later BackgroundColor change can overwrite this
        /// colour through OnPropertyChanged.
        /// </summary>
        internal Color SeparatorColor
        {
            set
            {
                if (null != mSeparator)
                {
                    mSeparator.BackgroundColor = value;
                }
            }
        }

        public delegate void OnTransitionAnimChangeHandler(double per);
        /// <summary>
        /// Starts with an empty delegate, so the event can be raised without a null check even when
        /// nothing has subscribed.
        /// </summary>
        public event OnTransitionAnimChangeHandler OnTransitionAnimChanged = delegate { };

        /// <summary>
        /// Each list keeps push order. Its last item is the visible top, and every earlier item has
        /// been hidden.
        /// </summary>
        List<View> mRightStack = new List<View>();
        List<View> mLeftStack  = new List<View>();
        List<View> mTitleStack = new List<View>();

        double mAnimationPosition = 0.0;

        public double AnimationPosition
        {
            set
            {
                // Clamps the value to the range 0 to 1 before raising the event. For example, 1.3
                // becomes 1 and -0.2 becomes 0.
                mAnimationPosition = Math.Max( 0, Math.Min(1, value) );
                OnTransitionAnimChanged(mAnimationPosition);
            }
        }
        public void PushLeftView( View aView )
        {
            AbsoluteLayout.SetLayoutFlags(aView, AbsoluteLayoutFlags.PositionProportional);
            // With PositionProportional, x 0 places the view at the left edge and y 0.5 centres it
            // vertically. Its size is measured automatically.
            AbsoluteLayout.SetLayoutBounds(aView, new Rectangle(0,0.5, AbsoluteLayout.AutoSize , AbsoluteLayout.AutoSize));

            PushLeftViewNotLayout(aView);
        }
        public void PushLeftViewNotLayout( View aView )
        {
            // The change is queued, so the view is not yet in Children or the stack when this
            // method returns.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (mLeftStack.Count > 0)
                {
                    mLeftStack[mLeftStack.Count - 1].IsVisible = false;
                }
                mLeftStack.Add(aView);
                Children.Add(aView);

                ForceLayout();
            });
        }

        public void PopLeftView()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (mLeftStack.Count > 0)
                {
                    // Removes the top view from both the stack and Children. The view that becomes
                    // the new top is then shown again below, and nothing happens on an empty
                    // stack.
                    var v = mLeftStack[mLeftStack.Count - 1];
                    mLeftStack.Remove(v); Children.Remove(v);
                    ForceLayout();
                    v = null;
                }

                if (mLeftStack.Count > 0)
                {
                    mLeftStack[mLeftStack.Count - 1].IsVisible = true;
                }
            });
        }


        public void PushRightViewNotLayout( View aView )
        {
            Device.BeginInvokeOnMainThread(()=>
            {
                if (mRightStack.Count > 0)
                {
                    mRightStack[mRightStack.Count - 1].IsVisible = false;
                }
                mRightStack.Add(aView);
                Children.Add(aView);

                ForceLayout();
            });
        }

        /// <summary>
        /// Unlike the left and right pushes, this runs on the caller's thread at once. It must
        /// therefore be called from the main thread.
        /// </summary>
        public void PushTitleViewNotLayout( View aView )
        {
            if (mTitleStack.Count > 0)
    {
                mTitleStack[mTitleStack.Count - 1].IsVisible = false;
    }
            mTitleStack.Add(aView);
            Children.Add(aView);

            ForceLayout();
        }



        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // Each side inset is at least 45, or the top view's width plus 15 if that is larger.
            // For example, a 50-wide left view gives an inset of 65.
            double leftInset = 45;
            if (mLeftStack.Count > 0)
            {
                var v = mLeftStack[mLeftStack.Count - 1];
                leftInset = Math.Max(v.Width + 15, leftInset);
            }

            double rightInset = 45;
            if (mRightStack.Count > 0)
            {
                var v = mRightStack[mRightStack.Count - 1];
                rightInset = Math.Max(v.Width + 15, rightInset);
            }

            if ( null != mSeparator )
            {
                // A line half a unit high that spans the full width along the bottom edge.
                var r = new Rectangle(0, height - 0.5, width, 0.5);
                mSeparator.Layout(r);
            }

            if (mTitleStack.Count > 0)
            {
                var v = mTitleStack[mTitleStack.Count - 1];

                // Only a changed margin triggers the second base layout pass. That pass is what
                // applies the new margin, and skipping it when nothing changed avoids repeated
                // passes.
                if (v.Margin.Left != leftInset || v.Margin.Right != rightInset)
                {
                    v.Margin = new Thickness(leftInset, 0, rightInset, 0);
                    base.LayoutChildren(x, y, width, height);
                }
            }
        }




        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // A transparent bar also hides the separator. Otherwise the separator takes the app
            // theme, but only if the app implements IBraroVex.
            if( propertyName == nameof(BackgroundColor) && null != mSeparator )
            {
                if (BackgroundColor == Color.Transparent)
                {
                    mSeparator.BackgroundColor = Color.Transparent;
                    return;
                }

                var dordarioApp = Application.Current as IBraroVex;
                if (null != dordarioApp)
                {
                    mSeparator.SetTheme(dordarioApp.GetTheme());
                }
            }
        }
    }
}
