// Stand-in for Android.Animation (Mono.Android): ValueAnimator hands its listeners the end value once it is started
// (through the Handler); no frames run.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation
{
  public partial interface ITimeInterpolator : IJavaObject
  {
    float GetInterpolation(float input);
  }

  public abstract partial class Animator : Java.Lang.Object
  {
    protected Animator() { }
    protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual void Start() { }
    public virtual void Cancel() { }
  }

  public partial class ValueAnimator : Animator
  {
    public const int Infinite = -1;

    readonly List<IAnimatorUpdateListener> mUpdateListeners = new List<IAnimatorUpdateListener>();
    float[] mValues;
    bool mRunning;

    public ValueAnimator() { }
    protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { mValues = values, AnimatedValue = Java.Lang.Float.ValueOf(values[0]) };

    public long Duration { get; private set; } = 300;
    public int RepeatCount { get; set; }
    public Java.Lang.Object AnimatedValue { get; private set; }
    public bool IsRunning => mRunning;

    public ValueAnimator SetDuration(long duration) { Duration = duration; return this; }
    /// <summary>
    /// The interpolator is dropped, where Android applies it to each frame's fraction.
    /// </summary>
    public void SetInterpolator(ITimeInterpolator value) { }
    public void AddUpdateListener(IAnimatorUpdateListener listener) => mUpdateListeners.Add(listener);
    public void RemoveAllUpdateListeners() => mUpdateListeners.Clear();

    public override void Start()
    {
      mRunning = true;
      new Android.OS.Handler().PostDelayed(() =>
      {
        if (!mRunning)
          return;
        AnimatedValue = Java.Lang.Float.ValueOf(mValues[mValues.Length - 1]);
        foreach (IAnimatorUpdateListener listener in mUpdateListeners.ToArray())
          listener.OnAnimationUpdate(this);
        // With a nonzero RepeatCount, IsRunning stays true after this one update though none
        // follow, where Android repeats the animation.
        if (RepeatCount == 0)
          mRunning = false;
      }, Duration);
    }

    public override void Cancel() => mRunning = false;

    public partial interface IAnimatorUpdateListener : IJavaObject
    {
      void OnAnimationUpdate(ValueAnimator animation);
    }
  }
}
