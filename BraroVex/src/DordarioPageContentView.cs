/*
 * Relays two signals to subscribers: each write of AnimationPosition stores the value and raises
 * TransitionAnimChanged with it, and DisableMultitouch raises OnDisableMultitouch. With no
 * subscriber, either call does nothing beyond storing the value.
 */
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioPageContentView : ContentView
    {
        double mAnimPosition = 0d;
        public double AnimationPosition
        {
            set
            {
                mAnimPosition = value;
                if (TransitionAnimChanged != null) TransitionAnimChanged(mAnimPosition);
            }
        }

        public event OnTransitionAnimChangeHandler TransitionAnimChanged;

        internal delegate void OnDisableMultitouchHandler();

        internal event OnDisableMultitouchHandler OnDisableMultitouch;
        internal void DisableMultitouch()
        {
            if(OnDisableMultitouch != null)
                OnDisableMultitouch();
        }
    }
}
