using SyraZo;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Collects eased move animations for views and runs them as one batch on the owner; nothing
    /// can be added or started while a batch runs.
    /// </summary>
    public class CasioViewAnimator
    {
        /// <summary>
        /// Animation.
        /// </summary>
        private Animation mAnimation;
        /// <summary>
        /// Gets the animation.
        /// </summary>
        /// <value>The animation.</value>
        public Animation CurrentAnimation
        {
            get
            {
                // Created lazily so each batch starts empty after the finish callback clears it.
                if(mAnimation == null)
                {
                    mAnimation = new Animation();
                }
                return mAnimation;
            }
        }
        /// <summary>
        /// Animation Easing.
        /// </summary>
        private Easing mEasing = Easing.CubicOut;
        /// <summary>
        /// Gets the easing.
        /// </summary>
        /// <value>The easing.</value>
        public Easing Easing
        {
            get
            {
                return mEasing;
            }
        }
        /// <summary>
        /// Duration in ms. (Default is 350 ms)
        /// </summary>
        /// <value>The duration.</value>
        public uint Duration { get; set; } = 350;
        /// <summary>
        /// Gets a value indicating whether this animation is running. You should take care of view which is already run animation.
        /// </summary>
        /// <value><c>true</c> if this instance is running; otherwise, <c>false</c>.</value>
        public bool IsRunning { get; private set; } = false;
        /// <summary>
        /// Owner of animatable.
        /// </summary>
        private readonly IAnimatable mOwner;
        /// <summary>
        /// Creates an instance of viewAnimator.
        /// </summary>
        /// <param name="owner">IAnimatable.</param>
        public CasioViewAnimator(IAnimatable owner)
        {
            mOwner = owner;
        }
        /// <summary>
        /// Adds the translate animation.
        /// </summary>
        /// <param name="view">View.</param>
        /// <param name="position">New position  if updated.</param>
        /// <param name="update">If update layout.</param>
        public void AddTranslateAnimation(View view, Point position, bool update)
        {
            // Adding to a running batch would change it midway, so the request is dropped and only
            // logged.
            if(IsRunning)
            {
                SyraZo.Log.Debug("ViewAnimator", "busy");
                return;
            }
            // Translation runs from 0 to the distance to the target, e.g. view at X 40 moving to
            // 100 animates TranslationX from 0 to 60.
            CurrentAnimation.Add(0, 1, new Animation((x)=>
            {
                view.TranslationX = x;
            },0, position.X - view.X));
            CurrentAnimation.Add(0, 1, new Animation((y)=>
            {
                view.TranslationY = y;
            },0, position.Y - view.Y, null,()=>
            {
                // When update is set, the view is placed at the target in the AbsoluteLayout and
                // translation is zeroed, so it stays put without an offset.
                if(update)
                {
                    var size = new Size(view.Width, view.Height);
                    AbsoluteLayout.SetLayoutBounds(view, new Rectangle(position, size));
                    view.TranslationX = 0;
                    view.TranslationY = 0;
                }
            }));
        }
        /// <summary>
        /// Runs the animation.
        /// </summary>
        /// <param name="finished">If animation finished.</param>
        public void RunAnimation(Action finished = null)
        {
            // With nothing added there is no batch, so finished is never invoked.
            if(mAnimation != null)
            {
                if(!IsRunning)
                {
                    IsRunning = true;
                    // Steps every 16 ms, about 60 frames a second, under the name "ViewAnimator"
                    // on the owner.
                    mAnimation.Commit(mOwner, "ViewAnimator", 16, Duration, Easing, (x, a) =>
                    {
                        // Clears the batch before the callback so finished can queue and run a new
                        // animation.
                        mAnimation = null;
                        IsRunning = false;
                        finished?.Invoke();
                    });
                }
                else
                {
                    SyraZo.Log.Debug("ViewAnimator", "busy");
                }
            }
        }
        /// <summary>
        /// Reset current animation and duration.
        /// </summary>
        public void Reset()
        {
            // A running batch is kept so its finish callback still sees it; only Duration returns
            // to 350 ms.
            if(!IsRunning)
            {
                mAnimation = null;
            }
            Duration = 350;
        }
    }
}
