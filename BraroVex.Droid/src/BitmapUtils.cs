/*
 * Turns Xamarin.Forms image sources into Android drawables and blurs bitmaps in place, and also
 * holds DordarioApplicationActivity, which shows alert dialogs and action sheets on request.
 * CreateDrawable and CreateDrawableWithoutNinePatch pick a loader through
 * CreateImageSourceHandler, await the bitmap and wrap it. They return null when loading is
 * cancelled or fails with a Java I/O error. DordarioApplicationActivity subscribes in its
 * constructor to three MessagingCenter messages sent by DordarioContentPage. It keeps at most one
 * open dialog per message kind in its fields and reports the user's choice back through the
 * message arguments. Destroy drops those subscriptions and disposes the shared static Disposables
 * list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Renderscripts;
using Android.Support.V4.Content.Res;
using Java.IO;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Debug = System.Diagnostics.Debug;
using Rect = Android.Graphics.Rect;

namespace BraroVex.Droid
{
    /// <summary>
    /// Every member is static, so the class is used without an instance.
    /// </summary>
    public class BitmapUtils
    {
        /// <summary>
        /// Returns a NinePatchDrawable when the loaded bitmap carries a nine-patch chunk and a
        /// BitmapDrawable built with aResource otherwise. It returns null when no bitmap comes
        /// back, when the load is cancelled, or when a Java.IO.IOException (the only IOException in
        /// scope here) is thrown; any other exception reaches the caller.
        /// </summary>
        public static async Task<Drawable> CreateDrawable(Context aContext, Resources aResource, ImageSource aSource)
        {
            var drawable = (Drawable)null;
            try
            {
                var bitmap = await CreateImageSourceHandler(aSource).LoadImageAsync(aSource, aContext);
                if (bitmap != null)
                {
                    var chunk = bitmap.GetNinePatchChunk();
                    if (chunk != null)
                    {
                        // An all-zero padding rect, so the nine-patch adds no content padding of
                        // its own.
                        var rect = new Rect(0, 0, 0, 0);
                        drawable = new NinePatchDrawable(bitmap, chunk, rect, null);
                    }
                    else
                    {
                        drawable = new BitmapDrawable(aResource, bitmap);
                    }
                }
            }
            catch (TaskCanceledException)
            {
            }
            catch (IOException exception)
            {
                Debug.WriteLine("CreateDrawable: " + exception.Message);
            }
            return drawable;
        }

        /// <summary>
        /// Like CreateDrawable, but it always wraps the result in a BitmapDrawable, with no
        /// nine-patch chunk check and no null check on the bitmap.
        /// </summary>
        public static async Task<Drawable> CreateDrawableWithoutNinePatch(Context aContext, Resources aResource, ImageSource aSource)
        {
            var drawable = (Drawable)null;
            try
            {
                var bitmap = await CreateImageSourceHandler(aSource).LoadImageAsync(aSource, aContext);
                drawable = new BitmapDrawable(aResource, bitmap);
            }
            catch (TaskCanceledException)
            {
            }
            catch (IOException exception)
            {
                Debug.WriteLine("CreateDrawable: " + exception.Message);
            }
            return drawable;
        }

        /// <summary>
        /// Maps the source type to the matching Xamarin.Forms Android loader: files, streams, or
        /// URIs through the image loader handler. Any other ImageSource type, or null, gives a null
        /// handler.
        /// </summary>
        public static IImageSourceHandler CreateImageSourceHandler(ImageSource aSource)
        {
            IImageSourceHandler handler = null;
            if (aSource is FileImageSource fileImageSource)
            {
                handler = new FileImageSourceHandler();
            }
            else if (aSource is StreamImageSource streamImageSource)
            {
                handler = new StreamImagesourceHandler();
            }
            else if (aSource is UriImageSource uriImageSource)
            {
                handler = new ImageLoaderSourceHandler();
            }

            return handler;
        }

        /// <summary>
        /// Blurs aBlurBitmap in place with RenderScript: the blur is written to a second allocation
        /// of the same type, and the result is copied back into the bitmap. On Android, ScriptIntrinsicBlur
        /// takes radii above 0 and up to 25.
        /// </summary>
        public static void BlurBitmap(Context aContext, Bitmap aBlurBitmap, float aBlurSize)
        {
            var script = RenderScript.Create(aContext);
            // Each null check skips only the steps that need that object, and the cleanup for
            // every object already created still runs.
            if (script != null)
            {
                var input = Allocation.CreateFromBitmap(script, aBlurBitmap);
                if (input != null)
                {
                    // The blur is created with the input allocation's Element, so its element type
                    // matches the bitmap's pixel format.
                    var blur = ScriptIntrinsicBlur.Create(script, input.Element);
                    if (blur != null)
                    {
                        // No clamping is done here, so a value outside the range given in the
                        // summary reaches RenderScript unchanged.
                        blur.SetRadius(aBlurSize);
                        blur.SetInput(input);
                        // ForEach writes into a separate allocation of the same type, so no second
                        // bitmap is needed.
                        var output = Allocation.CreateTyped(script, input.Type);
                        blur.ForEach(output);
                        // Copying the output back is what puts the blur into the caller's bitmap.
                        output.CopyTo(aBlurBitmap);
                        // Objects are released newest first: output, then blur, then input, then
                        // the RenderScript context. Each Destroy frees the native object before
                        // Dispose drops its managed wrapper.
                        output.Destroy();
                        output.Dispose();
                        blur.Destroy();
                        blur.Dispose();
                        blur = null;
                    }
                    input.Destroy();
                    input.Dispose();
                    input = null;
                }
                script.Destroy();
                script.Dispose();
                script = null;
            }
        }
    }

    /// <summary>
    /// A plain class, not an Android Activity. It builds its dialogs with the Context passed to the
    /// constructor, so that Context must be able to show dialogs.
    /// </summary>
    public class DordarioApplicationActivity
    {
        /// <summary>
        /// Exposes an Android Bundle; an implementation can be assigned to BundleHolder.
        /// </summary>
        public interface IBundleHolder
        {
            Android.OS.Bundle Bundle { get; }
        }

        /// <summary>
        /// Static, so every instance shares it, and Destroy on any instance disposes and clears all
        /// of its entries.
        /// </summary>
        internal static System.Collections.Generic.List<IDisposable> Disposables { get; private set; } = new System.Collections.Generic.List<IDisposable>();
        public IBundleHolder BundleHolder { get; set; }

        /// <summary>
        /// One field per message kind holds the dialog now shown for it, or null. A new request of
        /// the same kind first dismisses the old one.
        /// </summary>
        private Android.App.AlertDialog mAlertDialog;
        private Android.App.AlertDialog mShowAlertDialog;
        private Android.App.AlertDialog mActionSheet;
        private Android.Content.Context mContext;

        public DordarioApplicationActivity(Android.Content.Context aContext)
        {
            mContext = aContext;
            // Subscriptions start in the constructor, so the instance receives messages as soon as
            // it exists.
            InternalSetPage();
        }

        private void InternalSetPage()
        {
            // Handles Dordario.SendAlert. When Dismiss is false, a new alert replaces any open
            // one; when it is true, the open alert, if any, is closed and nothing new is shown.
            MessagingCenter.Subscribe<DordarioContentPage, DordarioAlertArguments>(this, "Dordario.SendAlert", (DordarioContentPage sender, DordarioAlertArguments arguments) => {
                if (arguments.Dismiss == false)
                {
                    if (mAlertDialog != null)
                    {
                        // Dismissing the previous alert raises its DismissEvent, which calls
                        // SetResult(false) on the earlier request's arguments, so that request is
                        // answered with false.
                        mAlertDialog.Dismiss();
                        mAlertDialog = null;
                    }
                    mAlertDialog = new Android.App.AlertDialog.Builder(mContext).Create();
                    mAlertDialog.SetTitle(arguments.Title);
                    mAlertDialog.SetMessage(arguments.Message);
                    if (arguments.Accept != null)
                    {
                        // The positive button exists only when Accept text is given, while the
                        // negative button is always added with the Cancel text.
                        mAlertDialog.SetButton((int)Android.Content.DialogButtonType.Positive, arguments.Accept, (o, args) =>
                        {
                            mAlertDialog = null;
                            arguments.SetResult(true);
                        });
                    }
                    mAlertDialog.SetButton((int)Android.Content.DialogButtonType.Negative, arguments.Cancel, (o, args) =>
                    {
                        mAlertDialog = null;
                        arguments.SetResult(false);
                    });
                    // A back press cancels the dialog, and the request is answered with false.
                    mAlertDialog.CancelEvent += (o, args) =>
                    {
                        mAlertDialog = null;
                        arguments.SetResult(false);
                    };
                    // A dismissal follows every button press and every cancel, so SetResult(false)
                    // runs here after a button handler has already called SetResult. What that
                    // second call does is up to SetResult.
                    mAlertDialog.DismissEvent += (o, args) =>
                    {
                        arguments.SetResult(false);
                    };
                    mAlertDialog.Show();
                }
                else
                {
                    if (mAlertDialog != null)
                    {
                        mAlertDialog.Dismiss();
                        mAlertDialog = null;
                    }
                }
            }, null);

            // Dordario.ShowAlert follows the same steps as SendAlert but keeps its dialog in
            // mShowAlertDialog. One alert of each kind can therefore be open at once, and
            // DissmissGlobalAlert can close this one.
            MessagingCenter.Subscribe<DordarioContentPage, DordarioShowAlertArguments>(this, "Dordario.ShowAlert", (DordarioContentPage sender, DordarioShowAlertArguments arguments) =>
            {
                if (arguments.Dismiss == false)
                {
                    if (mShowAlertDialog != null)
                    {
                        mShowAlertDialog.Dismiss();
                        mShowAlertDialog = null;
                    }
                    mShowAlertDialog = new Android.App.AlertDialog.Builder(mContext).Create();
                    mShowAlertDialog.SetTitle(arguments.Title);
                    mShowAlertDialog.SetMessage(arguments.Message);
                    if (arguments.Accept != null)
                    {
                        mShowAlertDialog.SetButton((int)Android.Content.DialogButtonType.Positive, arguments.Accept, (o, args) =>
                        {
                            mShowAlertDialog = null;
                            arguments.SetResult(true);
                        });
                    }
                    mShowAlertDialog.SetButton((int)Android.Content.DialogButtonType.Negative, arguments.Cancel, (o, args) =>
                    {
                        mShowAlertDialog = null;
                        arguments.SetResult(false);
                    });
                    mShowAlertDialog.CancelEvent += (o, args) =>
                    {
                        mShowAlertDialog = null;
                        arguments.SetResult(false);
                    };
                    mShowAlertDialog.DismissEvent += (o, args) =>
                    {
                        arguments.SetResult(false);
                    };
                    mShowAlertDialog.Show();
                }
                else
                {
                    if (mShowAlertDialog != null)
                    {
                        mShowAlertDialog.Dismiss();
                        mShowAlertDialog = null;
                    }
                }
            }, null);

            // Dordario.ShowActionSheet builds a list dialog in which each button label is an item.
            // Cancel becomes the positive button and Destruction the negative one, each only when
            // it is not null.
            MessagingCenter.Subscribe<DordarioContentPage, DordarioActionSheetArguments>(this, "Dordario.ShowActionSheet", (DordarioContentPage sender, DordarioActionSheetArguments arguments) =>
            {
                if (arguments.Dismiss == false)
                {
                    if (mActionSheet != null)
                    {
                        mActionSheet.Dismiss();
                        mActionSheet = null;
                    }
                    var builder = new Android.App.AlertDialog.Builder(mContext);
                    builder.SetTitle(arguments.Title);
                    // The array is kept so the click handler can turn the tapped index back into
                    // its label. For example, with Buttons ["Copy", "Share"], a tap on the second
                    // item gives Which 1 and reports "Share".
                    var items = arguments.Buttons.ToArray();
                    builder.SetItems(items, (sender2, args) =>
                    {
                        arguments.Result.TrySetResult(items[args.Which]);
                    });
                    if (arguments.Cancel != null)
                    {
                        builder.SetPositiveButton(arguments.Cancel, (b, e) =>
                        {
                            // Reports the Cancel label itself, not null.
                            arguments.Result.TrySetResult(arguments.Cancel);
                        });
                    }
                    if (arguments.Destruction != null)
                    {
                        builder.SetNegativeButton(arguments.Destruction, (b, e) =>
                        {
                            arguments.Result.TrySetResult(arguments.Destruction);
                        });
                    }
                    mActionSheet = builder.Create();
                    // The dialog already exists once Create has run, so the builder's wrapper is
                    // disposed.
                    builder.Dispose();

                    // dialog cancel by try to touch outside
                    mActionSheet.SetCanceledOnTouchOutside(true);
                    // A cancel or dismissal answers with null through SetResult, while item and
                    // button taps answer through Result.TrySetResult; a dismissal also follows
                    // those taps.
                    mActionSheet.CancelEvent += (sender3, e) =>
                    {
                        arguments.SetResult(null);
                    };
                    mActionSheet.DismissEvent += (sender4, e) =>
                    {
                        arguments.SetResult(null);
                    };

                    mActionSheet.Show();
                }
                else
                {
                    if (mActionSheet != null)
                    {
                        mActionSheet.Dismiss();
                        mActionSheet = null;
                    }
                }
            }, null);
        }

        /// <summary>
        /// Closes only the ShowAlert dialog; SendAlert alerts and action sheets stay open.
        /// </summary>
        public void DissmissGlobalAlert()
        {
            if (mShowAlertDialog != null)
            {
                mShowAlertDialog.Dismiss();
                mShowAlertDialog = null;
            }
        }

        /// <summary>
        /// Unsubscribes with the same sender type, argument type and message name used in
        /// InternalSetPage, which MessagingCenter needs in order to match each subscription. Open
        /// dialogs are not dismissed here.
        /// </summary>
        public void Destroy()
        {
            MessagingCenter.Unsubscribe<DordarioContentPage, DordarioAlertArguments>(this, "Dordario.SendAlert");
            MessagingCenter.Unsubscribe<DordarioContentPage, DordarioShowAlertArguments>(this, "Dordario.ShowAlert");
            MessagingCenter.Unsubscribe<DordarioContentPage, DordarioActionSheetArguments>(this, "Dordario.ShowActionSheet");

            foreach (var disposable in Disposables)
            {
                disposable.Dispose();
            }
            Disposables.Clear();
        }
    }
}
