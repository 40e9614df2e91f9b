/*
 * Loads an animation-list drawable resource named by the shared image element, sets it as the
 * native view's background and starts it, reporting each stage back to the element. When the
 * element changes, the previous animation is stopped and disposed before the new one is set up.
 * Dispose stops, disposes and clears the background animation once. Property changes are only
 * logged.
 */
using System;
using System.ComponentModel;
using Android.Graphics.Drawables;
using Android.Support.V4.Content.Res;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioFlipAnimationImage), typeof(BraroVex.Droid.DordarioFlipAnimationImageRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// Plays a frame-by-frame drawable resource, named by the element, as the image view's
    /// background.
    /// </summary>
    public class DordarioFlipAnimationImageRenderer : ImageRenderer
    {
        /// <summary>
        /// Set once Dispose has run, whether or not disposing is true, so every later call returns
        /// at once.
        /// </summary>
        private bool _isDisposed;

        protected override void Dispose(bool disposing)
        {
            // Guards against a second dispose, which would stop and dispose the same animation
            // twice.
            if (_isDisposed)
            {
                return;
            }

            if (disposing)
            {
                var controlForDispose = Control;
                if (controlForDispose != null)
                {
                    var animation = controlForDispose.Background as AnimationDrawable;
                    if (animation != null)
                    {
                        if (animation.IsRunning)
                        {
                            animation.Stop();
                        }
                        animation.Dispose();
                    }
                    // Clearing the background leaves the view pointing at no drawable after the
                    // animation has been disposed.
                    controlForDispose.Background = null;
                }
            }

            _isDisposed = true;

            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            // With no native view yet there is nothing to animate, and returning here keeps
            // SetupAnimationDrawable from throwing InvalidOperationException.
            if (Control == null)
            {
                return;
            }

            var controlForExchange = Control;
            if (e.OldElement != null)
            {
                // The null-conditional calls cover a background that is missing or is not an
                // AnimationDrawable.
                var animation = controlForExchange.Background as AnimationDrawable;
                animation?.Stop();
                animation?.Dispose();
            }
            if (e.NewElement != null)
            {
                // The as cast gives null for any Image that is not a DordarioFlipAnimationImage,
                // and SetupAnimationDrawable then throws ArgumentNullException.
                SetupAnimationDrawable(e.NewElement as DordarioFlipAnimationImage);
            }
        }

        private void SetupAnimationDrawable(DordarioFlipAnimationImage element)
        {
            if (element == null)
            {
                throw new ArgumentNullException();
            }

            var nativeControl = Control;
            if (nativeControl == null)
            {
                throw new InvalidOperationException();
            }

            var drawable = nativeControl.Background;
            if (drawable != null)
            {
                drawable.Dispose();
                drawable = null;
            }

            // The resource is looked up by its lowercase name, since Android drawable names are
            // lowercase.
            var id = element.FlipAnimationSource.ToLower();
            var repeatCount = element.FlipAnimationRepeatCount;

            // GetIdentifier returns 0 when no drawable has that name, so the else branch only
            // logs. For example, a source of "Spin" is looked up as the drawable "spin".
            var resId = Resources.GetIdentifier(id, "drawable", Context.PackageName);

            if (resId > 0)
            {
                // The element hears of loading before the resource is fetched, of loaded after the
                // background is set, and of started after Start.
                element.NotifyFlipAnimationLoading();
                var cacheDrawable = ResourcesCompat.GetDrawable(Resources, resId, null);
                // If the resource is not an animation-list, animation is null and the next line
                // throws.
                var animation = cacheDrawable as AnimationDrawable;
                // Any repeat count other than zero makes the animation play once; zero makes it
                // loop.
                animation.OneShot = (repeatCount == 0 ? false : true);
                nativeControl.Background = animation;
                element.NotifyFlipAnimationLoaded();
                animation.Start();
                element.NotifyFlipAnimationStarted();
            }
            else
            {
                System.Diagnostics.Trace.WriteLine(string.Format("Error: can not find drawable. id={0}", id));
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Element is DordarioFlipAnimationImage)
            {
                string propertyName = e.PropertyName;

                // Only the property name is logged, so no property change reloads the animation or
                // changes its repeat setting.
                System.Diagnostics.Debug.WriteLine("PropertyName={0}", propertyName);
            }
        }
    }
}
