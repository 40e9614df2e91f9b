/*
 * A horizontal StackLayout that shows an image followed by a label. IsChecked decides which of two
 * image sources is displayed. A tap flips IsChecked and then raises Tapped, and IsEnabled works by
 * attaching or detaching the tap recognizer. The constructor applies the theme text color when the
 * application implements IBraroVex. LayoutChildren moves both children to the top once the label
 * wraps and grows taller than the image.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// チェックボックス表示用ビューです：
	/// 
	/// チェックONで出力するイメージと、
	/// チェックOFFで出力するイメージの
	/// ２パターンが定義できます。
	/// </summary>
	public class DordarioCheckbox : StackLayout
	{
		//constants & statics :
		public static readonly string ThemeKey = "DordarioCheckbox";

		//properties :
		public ImageSource CheckedImageSource
		{
			get { return mCheckedImageSource; }
			set
			{
				mCheckedImageSource = value;

				// A new checked image shows at once only while the box is checked. Otherwise it is
				// stored and used on the next switch to checked.
				if (IsChecked)
				{
					mImage.Source = mCheckedImageSource;
				}
			}
		}
		public ImageSource UncheckedImageSource
		{
			get { return mUncheckedImageSource; }
			set
			{
				mUncheckedImageSource = value;

				// Same rule as the checked source: the image updates at once only while the box is
				// unchecked.
				if (!IsChecked)
				{
					mImage.Source = mUncheckedImageSource;
				}
			}
		}
		public DordarioLabel Label { get; private set; }
		public bool IsChecked
		{
			get { return mIsChecked; }
			set
			{
				mIsChecked = value;
				mImage.Source = (mIsChecked) ? CheckedImageSource : UncheckedImageSource;
			}
		}
		public bool IsEnabled
		{
			get
			{
				// Enabled means exactly that the tap recognizer is attached. The Contains check on
				// add keeps it from being registered twice.
				return GestureRecognizers.Contains(mTapRecognizer);
			}

			set
			{
				if (value)
				{
					if (!GestureRecognizers.Contains(mTapRecognizer))
					{
						GestureRecognizers.Add(mTapRecognizer);
					}
				}
				else
				{
					GestureRecognizers.Remove(mTapRecognizer);
				}
			}
		}

		//events : 
		public event EventHandler Tapped = delegate { };

		//fields :
		private ImageSource mCheckedImageSource;
		private ImageSource mUncheckedImageSource;
		private bool mIsChecked;
		private DordarioImage mImage;
		private TapGestureRecognizer mTapRecognizer;

		//lifecycle :
		public DordarioCheckbox()
		{
			Orientation = StackOrientation.Horizontal;
			Spacing = 0;

			// checkbox image
			mImage = new DordarioImage
			{
				Source = (IsChecked) ? CheckedImageSource : UncheckedImageSource,
				VerticalOptions = LayoutOptions.Center
			};
			// Both sources are still null here, so the image starts blank until a source is
			// assigned. It is added first so it sits to the left of the label.
			Children.Add(mImage);

			// text label
			Label = new DordarioLabel
			{
				Margin = new Thickness(15, 0, 0, 0),
				VerticalOptions = LayoutOptions.Center,
			};
			Children.Add(Label);

			// event handler
			mTapRecognizer = new TapGestureRecognizer();
			mTapRecognizer.Tapped += Recognizer_Tapped;
			GestureRecognizers.Add(mTapRecognizer);

			// The theme is applied only when the running Application implements IBraroVex.
			// Otherwise the label keeps its default color.
			IBraroVex braroVex = Application.Current as IBraroVex;
			if (braroVex != null)
			{
				SetTheme(braroVex.GetTheme());
			}

		}

		// ラベルが複数行で画像より高い時は上に寄せるように調整
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			// The label counts as multi-line when its height is at least twice its font size. For
			// example, a height of 40 with a font size of 14 gives about 2.86. The flag makes the
			// options change only when the state flips, because assigning VerticalOptions on every
			// pass would keep invalidating the layout.
			if (Label.Height / Label.FontSize >= 2 && Label.Height > mImage.Height)
			{
				if (mIsImageCenterVertical)
				{
					mIsImageCenterVertical = false;
					mImage.VerticalOptions = LayoutOptions.Start;
					Label.VerticalOptions = LayoutOptions.Start;
				}
			}
			else
			{
				if (!mIsImageCenterVertical)
				{
					mIsImageCenterVertical = true;
					mImage.VerticalOptions = LayoutOptions.Center;
					Label.VerticalOptions = LayoutOptions.Center;
				}
			}
		}
		
		//misc : 
		private void Recognizer_Tapped(object sender, EventArgs e)
		{
			// Taps that arrive while the box is invisible are ignored and leave IsChecked
			// unchanged.
			if (IsVisible)
			{
				// 見えない状態でタップされても、事後でCoercionされると
				// 勝手に戻りがち。これを回避したい。
				IsChecked = !IsChecked;
				Tapped.Invoke(sender, e);
			}
		}

		//callbacks : 
		public void SetTheme(IDordarioTheme aTheme)
		{
			// Only the label color is themed, and a theme without this key leaves the current
			// color in place.
			try
			{
				if (Label != null)
				{
					Label.TextColor = aTheme.GetTextColor(ThemeKey);
				}
			}
			catch (KeyNotFoundException)
			{
				// なかったらそのままでOK
			}
		}
		/// <summary>
		/// Starts as true to match the Center options set in the constructor.
		/// </summary>
		private bool mIsImageCenterVertical = true;

	}
}
