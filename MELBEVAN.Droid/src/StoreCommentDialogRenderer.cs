/*
 * Shows a non-cancelable rating request dialog on Android when the StoreCommentDialog element's
 * ShowDialog property changes. The renderer only forwards that change to a native view that draws
 * nothing and whose ShowAlterDialog builds the alert. Choosing to rate sets CommentIsOk and opens
 * the store listing, and declining records the current time in AppSettings. On a Japanese UI
 * culture, a third button opens a request web page. A show listener restyles the buttons after the
 * dialog appears.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Net;

using View = Android.Views.View;


[assembly: ExportRenderer(typeof(MELBEVAN.StoreCommentDialog), typeof(MELBEVAN.Droid.StoreCommentDialogRenderer))]
namespace MELBEVAN.Droid
{
	public class StoreCommentDialogRenderer : ViewRenderer
	{
		/// <summary>
		/// ネイティブビュー
		/// </summary>
		NativeStoreCommentDialog mNativeView;


		#region protected method

		/// <summary>
		/// このメソッドは、使用しなくなったアンマネージ リソースを解放する場合、または、通常の Dispose 操作でアンマネージ リソースの解放を行う場合に呼び出されます。
		/// </summary>
		/// <param name="disposing">true の場合はマネージ リソースとアンマネージ リソースを解放し、false の場合はアンマネージ リソースのみを解放します。</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (mNativeView != null)
			{
				mNativeView.Dispose();
				mNativeView = null;
			}
		}

		/// <summary>
		/// Called when the element changes.
		/// </summary>
		/// <param name="e">The e.</param>
		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged(e);

			if (Element != null)
			{
				// A new native view is created on every element change with a non-null element,
				// replacing any earlier one as the native control.
				mNativeView = new NativeStoreCommentDialog(this.Context);

				this.SetNativeControl(mNativeView);
			}
		}

		/// <summary>
		/// Handles the <see cref="E:ElementPropertyChanged" /> event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Any change notification for ShowDialog shows the dialog, whatever the new value;
			// mNativeView must already exist from OnElementChanged.
			if (e.PropertyName == StoreCommentDialog.ShowDialogProperty.PropertyName)
			{
				mNativeView.ShowAlterDialog();
			}
		}

		#endregion

		/// <summary>
		/// Ask to Rate の　Custom Dialog
		/// </summary>
		/// <seealso cref="Android.Views.View" />
		public class NativeStoreCommentDialog : View
		{
			#region constructor
			public NativeStoreCommentDialog(Context context) : base(context) { }
			#endregion

			#region protected method

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}

			protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
			{
				base.OnSizeChanged(w, h, oldw, oldh);
			}
			#endregion

			public void ShowAlterDialog()
			{
				// Only the exact culture names "ja-JP" and "ja" get the three-button variant;
				// every other culture, including other Japanese region tags, gets the two-button
				// dialog.
				if ("ja-JP".Equals(CultureInfo.CurrentUICulture.Name) || "ja".Equals(CultureInfo.CurrentUICulture.Name))
				{
					// SetCancelable(false) stops the back key or an outside tap from closing the
					// dialog, so one of the buttons has to be chosen.
					var alert = new AlertDialog.Builder(Context)
							.SetTitle(MELBEVAN.Resx.AppResources.rating_request)
							.SetMessage(MELBEVAN.Resx.AppResources.thank_you_for_using_melbevan_connected_please_rate_the_app_if_you_can)
							.SetCancelable(false)
						.SetPositiveButton(MELBEVAN.Resx.AppResources.rate, (sender, args) =>
						{
							AppSettings.Instance.CommentIsOk = true;
							this.RateApp();
						})
						.SetNegativeButton(MELBEVAN.Resx.AppResources.no_2, (sender, args) =>
						{
							// The decline time is formatted with the en-US culture, so the stored
							// text always uses the Gregorian calendar and the fixed pattern
							// whatever the device culture; for example, 2:05 pm is stored as
							// 14:05:00.
							AppSettings.Instance.CancelCommentTimeForThai = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
							return;
						})
						.SetNeutralButton(MELBEVAN.Resx.AppResources.write_a_request, (sender, args) =>
						{
							// The neutral button opens a fixed support request page through
							// Xamarin.Forms Device.OpenUri.
							this.GoToDordario();
						})
						.Create();

					// Button colors are set in the show listener because AlertDialog buttons can
					// be looked up only once the dialog is shown; the action passed in does
					// nothing.
					alert.SetOnShowListener(new OnShowListener(() =>
					{
						return;
					}));
					alert.Show();
				}

				else
				{
					// This is the same dialog without the neutral button; the positive and
					// negative handlers match the Japanese variant.
					var alert = new AlertDialog.Builder(Context)
						.SetTitle(MELBEVAN.Resx.AppResources.rating_request)
						.SetMessage(MELBEVAN.Resx.AppResources.thank_you_for_using_melbevan_connected_please_rate_the_app_if_you_can)
						.SetCancelable(false)
					.SetPositiveButton(MELBEVAN.Resx.AppResources.rate, (sender, args) =>
					 {
						 AppSettings.Instance.CommentIsOk = true;
						 this.RateApp();
					 })
					.SetNegativeButton(MELBEVAN.Resx.AppResources.no_2, (sender, args) =>
					{
						AppSettings.Instance.CancelCommentTimeForThai = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
						return;
					})
					.Create();

					alert.SetOnShowListener(new OnShowListener(() =>
					{
						return;
					}));
					alert.Show();
				}
			}

			#region private method
			/// <summary>
			/// ストア評価
			/// </summary>
			private void RateApp()
			{
				string appPackageName = Context.PackageName;
				try
				{
					// The market: scheme opens the installed store app at this package's page; if
					// no app handles it, ActivityNotFoundException falls back to the same listing
					// on the Play Store website.
					Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appPackageName));
					intent.AddFlags(ActivityFlags.NewTask);
					Context.StartActivity(intent);
				}
				catch (ActivityNotFoundException)
				{
					Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id=" + appPackageName));
					intent.AddFlags(ActivityFlags.NewTask);
					Context.StartActivity(intent);
				}
			}

			private void GoToDordario()
			{
				var url = "https://support.example/app/request/?ref=2";
				Device.OpenUri(new System.Uri(url));
			}

			#endregion

			#region OnShowListener
			/// <summary>
			/// On Show Listener
			/// </summary>
			/// <seealso cref="Android.Content.IDialogInterfaceOnShowListener" />
			private sealed class OnShowListener : Java.Lang.Object, IDialogInterfaceOnShowListener
			{
				private readonly Action action;

				public OnShowListener(Action action)
				{
					this.action = action;
				}

				/// <summary>
				/// Positive and negative buttons exist in both variants, so they are styled
				/// directly; the neutral button is null in the non-Japanese dialog and is checked
				/// first.
				/// </summary>
				public void OnShow(IDialogInterface dialog)
				{
					action();
					((AlertDialog)dialog).GetButton((int)DialogButtonType.Positive).SetTextColor(Android.Graphics.Color.Rgb(0, 201, 87));
					((AlertDialog)dialog).GetButton((int)DialogButtonType.Negative).SetTextColor(Android.Graphics.Color.Rgb(0, 201, 87));
					((AlertDialog)dialog).GetButton((int)DialogButtonType.Positive).SetAllCaps(false);
					((AlertDialog)dialog).GetButton((int)DialogButtonType.Negative).SetAllCaps(false);
					var neutralButton = ((AlertDialog)dialog).GetButton((int)DialogButtonType.Neutral);
					if (neutralButton != null)
					{
						neutralButton.SetTextColor(Android.Graphics.Color.Rgb(0, 201, 87));
						neutralButton.SetAllCaps(false);
					}
				}
			}
			#endregion
		}
	}
}
