/*
 * Builds one page's navigation bar and exposes it as Content, a DordarioNavigationLayout. The
 * constructor fills Content in order: a left button (image, label, activity indicator), a right
 * button pinned to the right edge, a title label bound to the page's Title, and a search bar that
 * stays detached until first shown. Taps and search-bar events are re-raised with the bar as
 * sender. The theme is read once at the end of the constructor, and only when the current
 * application implements IBraroVex. The theme's cancel text is then written into the right
 * button's label whenever the search bar shows.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// The bar of one page. Content is the view the navigation page shows; the left (back) button,
	/// the title or search bar and the right button sit in it. A tap on the left button goes to
	/// LeftButtonTapped when someone listens, otherwise it acts as the back key.
	/// </summary>
	public class DordarioNavigationBar
	{
		/// <summary>
		/// Gives the bar's background colour and one text colour shared by the title, left label
		/// and right label.
		/// </summary>
		public static readonly string ThemeKey = "DordarioNavigationBar";
		public static readonly string ThemeLeftImageKey = "DordarioNavigationBarLeftImage";
		public static readonly string ThemeRightImageKey = "DordarioNavigationBarRightImage";
		public static readonly string ThemeCancelTextKey = "DordarioNavigationBarCancelText";
		public static readonly string ThemeIndicatorColor = "DordarioNavigationBarIndicatorColor";
		public static readonly string ThemeSearchBackgroundColor = "DordarioNavigationBarSearchBackgroundColor";

		public event EventHandler LeftButtonTapped;
		public event EventHandler RightButtonTapped;
		public event EventHandler SearchBarTouched;
		public event EventHandler<TextChangedEventArgs> SearchBarTextChanged;

		DordarioContentPage mPage;
		DordarioImage mLeftImage;
		DordarioLabel mLeftLabel;
		ActivityIndicator mIndicator;
		DordarioImage mRightImage;
		DordarioLabel mTitleLabel;
		DordarioSearchBar mSearchBar;
		bool mIsVisibleSearchBar;
		/// <summary>
		/// Starts true, so showing the search bar puts the cancel text in the right button right
		/// away.
		/// </summary>
		bool mIsVisibleSearchBarCancel = true;
		/// <summary>
		/// Stays null when no theme or cancel-text entry exists, and the right label is then
		/// cleared.
		/// </summary>
		string mCancelText;

		public DordarioNavigationBar(DordarioContentPage aPage)
		{
			mPage = aPage;
			// Content must exist before anything else, because every later step adds a view to it.
			Content = new DordarioNavigationLayout();
			Content.Separator = new DordarioSeparator();

			mLeftImage = new DordarioImage();
			mLeftLabel = new DordarioLabel { VerticalTextAlignment = TextAlignment.Center };
			mIndicator = new ActivityIndicator { IsVisible = false, IsRunning = false };
			LeftButton = new DordarioNavigationBarButton();
			// InputTransparent keeps the inner image, label and indicator from taking the touch,
			// so a tap anywhere on them reaches the button's Clicked.
			LeftButton.Children.Add(new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				InputTransparent = true,
				Children = { mLeftImage, mLeftLabel, mIndicator },
			});
			// A LeftButtonTapped subscriber replaces the back behaviour entirely. Without one, the
			// tap becomes a back press, and nothing happens while the page has no Navigation.
			LeftButton.Clicked += (s, e) =>
			{
				if (LeftButtonTapped != null)
				{
					LeftButtonTapped(this, e);
				}
				else if (mPage.Navigation != null)
				{
					mPage.Navigation.SendBackButtonPressed();
				}
			};
			Content.PushLeftView(LeftButton);

			mRightImage = new DordarioImage();
			RightButtonLabel = new DordarioLabel { VerticalTextAlignment = TextAlignment.Center };
			RightButton = new DordarioNavigationBarButton();
			RightButton.Children.Add(new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				InputTransparent = true,
				Children = { mRightImage, RightButtonLabel },
			});
			RightButton.Clicked += (s, e) => RightButtonTapped?.Invoke(this, e);
			// PositionProportional with x = 1 and y = 0.5 puts the button at the right edge,
			// centred vertically, sized to its content by AutoSize.
			AbsoluteLayout.SetLayoutFlags(RightButton, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(RightButton, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Content.PushRightViewNotLayout(RightButton);

			mTitleLabel = new DordarioLabel
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				LineBreakMode = LineBreakMode.TailTruncation,
			};
			// The binding's source is the page, so a later change to the page's Title updates the
			// label.
			mTitleLabel.SetBinding(Label.TextProperty, new Binding("Title", source: aPage));
			AbsoluteLayout.SetLayoutFlags(mTitleLabel, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(mTitleLabel, new Rectangle(0, 0, 1, 1));
			Content.PushTitleViewNotLayout(mTitleLabel);

			// Hidden and not yet added to Content; IsVisibleSearchBar adds it the first time it is
			// shown.
			mSearchBar = new DordarioSearchBar { IsVisible = false };
			AbsoluteLayout.SetLayoutFlags(mSearchBar, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(mSearchBar, new Rectangle(0, 0, 1, 1));
			mSearchBar.TextChanged += (s, e) => SearchBarTextChanged?.Invoke(this, e);
			mSearchBar.OnTouched += (s, e) => SearchBarTouched?.Invoke(this, e);

			// Without IBraroVex, no theme applies: the colours keep their defaults and mCancelText
			// stays null.
			var app = Application.Current as IBraroVex;
			if (app != null)
			{
				SetTheme(app.GetTheme());
			}
		}

		public DordarioNavigationLayout Content { get; private set; }

		public DordarioNavigationBarButton LeftButton { get; private set; }

		public DordarioNavigationBarButton RightButton { get; private set; }

		public DordarioLabel RightButtonLabel { get; private set; }

		public double AnimationPosition
		{
			set { Content.AnimationPosition = value; }
		}

		public Color BackgroundColor
		{
			get { return Content.BackgroundColor; }
			set { Content.BackgroundColor = value; }
		}

		public Color SeparatorColor
		{
			set { Content.SeparatorColor = value; }
		}

		public ImageSource LeftImage
		{
			set { mLeftImage.Source = value; }
		}

		public string LeftText
		{
			set { mLeftLabel.Text = value; }
		}

		public ImageSource RightImage
		{
			set { mRightImage.Source = value; }
		}

		/// <summary>
		/// Shows a running indicator in the left button.
		/// </summary>
		public bool IsWaiting
		{
			set
			{
				// Both are set together, so a hidden indicator is never left spinning and a shown
				// one always runs.
				mIndicator.IsVisible = value;
				mIndicator.IsRunning = value;
			}
		}

		/// <summary>
		/// The search bar takes the title's place. While it shows, the right button reads the
		/// theme's cancel text unless IsVisibleSearchBarCancel is off.
		/// </summary>
		public bool IsVisibleSearchBar
		{
			set
			{
				// The Parent check adds the search bar only once; after that, hiding it just
				// toggles IsVisible and it stays in the layout.
				if (value && mSearchBar.Parent == null)
				{
					Content.PushTitleViewNotLayout(mSearchBar);
				}
				mIsVisibleSearchBar = value;
				mSearchBar.IsVisible = value;
				// The title and the search bar share the same area, so exactly one of them is
				// visible.
				mTitleLabel.IsVisible = !value;
				UpdateSearchBarCancel();
			}
		}

		public bool IsVisibleSearchBarCancel
		{
			set
			{
				mIsVisibleSearchBarCancel = value;
				UpdateSearchBarCancel();
			}
		}

		public bool EditableSearchBar
		{
			set { mSearchBar.Editable = value; }
		}

		public string Placeholder
		{
			set { mSearchBar.Placeholder = value; }
		}

		public void SearchBarFocus()
		{
			mSearchBar.Focus();
		}

		internal void SearchBarUnfocus()
		{
			mSearchBar.Unfocus();
		}

		public void PushLeftView(View aView)
		{
			Content.PushLeftView(aView);
		}

		public void PopLeftView()
		{
			Content.PopLeftView();
		}

		void UpdateSearchBarCancel()
		{
			// For example, search bar shown and cancel allowed gives mCancelText; any other case
			// sets null. Either way, this overwrites whatever a caller put into RightButtonLabel.
			RightButtonLabel.Text = (mIsVisibleSearchBar && mIsVisibleSearchBarCancel) ? mCancelText : null;
		}

		/// <summary>
		/// Like DordarioSearchBar, every theme entry is optional.
		/// </summary>
		void SetTheme(IDordarioTheme aTheme)
		{
			// Each lookup has its own try, so a missing key skips only that entry and the rest
			// still apply.
			try { Content.BackgroundColor = aTheme.GetBackgroundColor(ThemeKey); } catch (KeyNotFoundException) { }
			try
			{
				mTitleLabel.TextColor = aTheme.GetTextColor(ThemeKey);
				// The left and right labels copy the title colour, so they change only when
				// ThemeKey has a text colour.
				mLeftLabel.TextColor = mTitleLabel.TextColor;
				RightButtonLabel.TextColor = mTitleLabel.TextColor;
			}
			catch (KeyNotFoundException) { }
			try { mIndicator.Color = aTheme.GetTextColor(ThemeIndicatorColor); } catch (KeyNotFoundException) { }
			try { mSearchBar.SearchBackgroundColor = aTheme.GetBackgroundColor(ThemeSearchBackgroundColor); } catch (KeyNotFoundException) { }
			// The theme's string becomes an ImageSource through Xamarin.Forms' implicit conversion
			// from string.
			try { LeftImage = aTheme.GetImageString(ThemeLeftImageKey); } catch (KeyNotFoundException) { }
			try { RightImage = aTheme.GetImageString(ThemeRightImageKey); } catch (KeyNotFoundException) { }
			try { mCancelText = aTheme.GetText(ThemeCancelTextKey); } catch (KeyNotFoundException) { }
		}
	}
}
