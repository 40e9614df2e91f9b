// Stand-in for Android.Views.Animations (Mono.Android): an animation keeps its settings and, when a view starts it,
// tells its listener that it started and, after its duration, that it ended (through the Handler); nothing moves.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views.Animations
{
  public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

  public abstract partial class Animation : Java.Lang.Object
  {
    IAnimationListener mListener;

    protected Animation() { }
    protected Animation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual long Duration { get; set; }
    public virtual long StartOffset { get; set; }
    public virtual bool FillAfter { get; set; }
    public virtual int RepeatCount { get; set; }
    public virtual IInterpolator Interpolator { get; set; }
    public bool HasEnded { get; private set; }

    public void SetAnimationListener(IAnimationListener listener) { mListener = listener; }

    internal virtual long TotalDuration => StartOffset + Duration;

    internal void Run()
    {
      HasEnded = false;
      mListener?.OnAnimationStart(this);
      // RepeatCount is not honoured here: the end comes after one pass and OnAnimationRepeat is
      // never called, while Android repeats the animation.
      new Android.OS.Handler().PostDelayed(() =>
      {
        HasEnded = true;
        mListener?.OnAnimationEnd(this);
      }, TotalDuration);
    }

    public partial interface IAnimationListener : IJavaObject
    {
      void OnAnimationEnd(Animation animation);
      void OnAnimationRepeat(Animation animation);
      void OnAnimationStart(Animation animation);
    }
  }

  public partial class AlphaAnimation : Animation
  {
    public AlphaAnimation(float fromAlpha, float toAlpha) { }
  }

  public partial class ScaleAnimation : Animation
  {
    public ScaleAnimation(float fromX, float toX, float fromY, float toY) { }
    public ScaleAnimation(float fromX, float toX, float fromY, float toY, [GeneratedEnum] Dimension pivotXType, float pivotXValue, [GeneratedEnum] Dimension pivotYType, float pivotYValue) { }
  }

  public partial class TranslateAnimation : Animation
  {
    public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
  }

  public partial class AnimationSet : Animation
  {
    readonly List<Animation> mAnimations = new List<Animation>();

    public AnimationSet(bool shareInterpolator) { }

    public void AddAnimation(Animation a) => mAnimations.Add(a);

    internal override long TotalDuration
    {
      get
      {
        long longest = 0;
        foreach (Animation a in mAnimations)
          longest = Math.Max(longest, a.TotalDuration);
        return StartOffset + Math.Max(Duration, longest);
      }
    }
  }

  public partial interface IInterpolator : Android.Animation.ITimeInterpolator { }

  public partial class LinearInterpolator : Java.Lang.Object, IInterpolator
  {
    public LinearInterpolator() { }
    public float GetInterpolation(float input) => input;
  }

  public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator
  {
    public DecelerateInterpolator() { }
    public float GetInterpolation(float input) => 1 - (1 - input) * (1 - input);
  }
}
