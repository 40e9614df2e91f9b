/*
 * Builds the scrolling content of a guide detail page from per-category sections, and provides
 * helpers that create the rows subclasses put inside those sections. The constructor first lets
 * the subclass run InitializeView. It then creates one AbsoluteLayout per id from Categories,
 * adding a background image when that category's GuideContent names one, and calls SetLabels to
 * fill the sections. The root is then wrapped in a ScrollView and assigned to Content, and
 * LayoutLabels runs last. The row helpers set their own HeightRequest by measuring labels with
 * GetHeight2 at the column width and adding fixed paddings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
	/// <summary>
	/// Subclasses supply the categories, the content table and the labels; this class fixes the
	/// order in which they are used and owns the root layout.
	/// </summary>
	internal abstract class GuideSubPage : GarrezoAppPage
	{

		#region Labels & Styles

		/// <summary>
		/// Read once per category while the page is built, so it must be non-null before
		/// InitializeContentLayout runs, set either by a field initializer or by InitializeView.
		/// </summary>
		protected Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent> mGuideContent;

		#endregion

		#region UI Declarations

		/// <summary>
		/// Optional; when set in InitializeView it becomes the first child of the root, so it is
		/// drawn beneath the category sections.
		/// </summary>
		protected WatchView mWatchView;
		/// <summary>
		/// Filled in Categories order before SetLabels is called, giving SetLabels and LayoutLabels
		/// the section for each category.
		/// </summary>
		protected Dictionary<GuideCategoryPage.CateId, AbsoluteLayout> mDetailLayouts;
		/// <summary>
		/// Holds each category's background image only during construction; it is set to null once
		/// LayoutLabels returns.
		/// </summary>
		private Dictionary<GuideCategoryPage.CateId, View> mDetailBackground;
		/// <summary>
		/// Null until InitializeContentLayout runs from the constructor.
		/// </summary>
		private AbsoluteLayout mGuideContentLayout;

		#endregion

		#region Abstract

		/// <summary>
		/// Called after the category sections exist but before the root is wrapped and assigned to
		/// Content.
		/// </summary>
		protected abstract void SetLabels();
		/// <summary>
		/// Called after Content is assigned, as the last hook of construction.
		/// </summary>
		protected abstract void LayoutLabels();
		/// <summary>
		/// Runs from the base constructor before the subclass's own constructor body, so only the
		/// subclass's field initializers have run.
		/// </summary>
		protected abstract void InitializeView();
		/// <summary>
		/// Each id must appear once, because the ids are added as dictionary keys with Add, which
		/// throws on a duplicate.
		/// </summary>
		protected abstract List<GuideCategoryPage.CateId> Categories();

		#endregion

		#region Properties

		protected override string ScreenNameForAnalytics { get { return string.Empty; } }

		/// <summary>
		/// Write-only and applied straight to the root layout, so it can only be set once the
		/// constructor has created that layout.
		/// </summary>
		public Color GuideContentBackgroundColor { set { this.mGuideContentLayout.BackgroundColor = value; } }

		#endregion

		#region Construct

		/// <summary>
		/// Field initializers run before the base constructor call, so this is already resolved
		/// when the construction hooks and row helpers use it.
		/// </summary>
		readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

		public GuideSubPage()
		{
			InitializePage();
		}
		/// <summary>
		/// The dictionaries must exist before InitializeContentLayout adds to them, and
		/// LayoutLabels runs only after Content holds the final tree.
		/// </summary>
		void InitializePage()
		{
			mDetailLayouts = new Dictionary<GuideCategoryPage.CateId, AbsoluteLayout>();
			mDetailBackground = new Dictionary<GuideCategoryPage.CateId, View>();

			InitializeView();

			Content = InitializeContentLayout();

			LayoutLabels();

			mDetailBackground = null;
		}

		private Layout InitializeContentLayout()
		{
			this.mGuideContentLayout = new AbsoluteLayout()
			{
				BackgroundColor = App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_BACKGROUND)
			};
			if (this.mWatchView != null)
			{
				this.mGuideContentLayout.Children.Add(this.mWatchView);
			}

			// コンテンツ（各カテゴリ）
			foreach (GuideCategoryPage.CateId lId in Categories())
			{
				var lLayout = new AbsoluteLayout();
				this.mDetailLayouts.Add(lId, lLayout);

				// 背景画像
				GuideCategoryPage.GuideContent lContent = mGuideContent.GetValueOrDefault(lId);
				// GetValueOrDefault yields the default GuideContent for an id absent from
				// mGuideContent; a background is added only when the content names an image.
				if (lContent.ImageSourceName != null)
				{
					DordarioImage lImage = new DordarioImage() { Source = (ImageSource)lContent.ImageSourceName };
					AbsoluteLayout.SetLayoutFlags(lImage, lContent.LayoutFlags);
					AbsoluteLayout.SetLayoutBounds(lImage, new Rectangle(lContent.ImagePosX, lContent.ImagePosY,
						lContent.ImageWidth, lContent.ImageHeight));

					lLayout.Children.Add(lImage);
					
                    this.mDetailBackground.Add(lId, lImage);
				}

				// X, Y and width are proportional (0, 0, 1), so every section starts at the root's
				// top-left and spans its full width, while the height is the absolute value from
				// DetailViewHeight.
				AbsoluteLayout.SetLayoutFlags(lLayout, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
				// Because all sections share position 0,0, they overlap in the root unless their
				// bounds are changed later.
				AbsoluteLayout.SetLayoutBounds(lLayout, new Rectangle(0, 0, 1, this.DetailViewHeight()));
				this.mGuideContentLayout.Children.Add(lLayout);
			}

			//各画面のレイアウトを追加
			SetLabels();

			// SetLabels has just filled the sections; the ScrollView lets content taller than the
			// screen scroll.
			var lScrollView = new ScrollView() { Content = this.mGuideContentLayout };
			return lScrollView;
		}
		/// <summary>
		/// The default AutoSize lets each section size to its children; overriding it gives every
		/// section the same fixed height.
		/// </summary>
		protected virtual double DetailViewHeight()
		{
			return AbsoluteLayout.AutoSize;
		}

		/// <summary>
		/// A null target goes back one page; any other page is pushed.
		/// </summary>
		protected void OnTapAction(DordarioCompoundControl tapped_control, DordarioContentPage next_page)
		{
			if (next_page == null)
				Navigation.Pop();
			else
				Navigation.Push(next_page);
        }

		/// <summary>
		/// Builds a group header row as wide as the contents area, with a title and an optional
		/// description under it.
		/// </summary>
		protected Xamarin.Forms.Layout CreateLineGroup(string aTitle, string aTitleAutomationId, string aDescription = null, string aDescriptionAutomationId = null)
		{
			double lContentsArea = App.Model.Navigation.ContentsArea.Width;
			CasioTheme lTheme = App.Model.AppTheme();
			DordarioLabel lTitle = new DordarioLabel
			{
				AutomationId = aTitleAutomationId,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = lTheme.GetTextColor(DordarioSettingLineButton.ThemeKey),
				FontSize = 15,
				Text = aTitle,
			};
			GarrezoAppPage.FitFontSize(lTitle, lContentsArea, 1, 9, true);

			var hasDescription = aDescription != null;

            AbsoluteLayout lLayout;
			{
				var layout = new AbsoluteLayout();
				layout.BackgroundColor = lTheme.GetBackgroundColor(AppTheme.COLOR_GUIDE_DETAIL_GROUP);
                layout.Children.Add(lTitle);
				lLayout = layout;
			}
			if(hasDescription)
			{
                // In this branch the height is fixed and neither label is measured.
                lLayout.HeightRequest = 60;

				DordarioLabel lDescription = new DordarioLabel
				{
					AutomationId = aDescriptionAutomationId,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Margin = new Thickness(15, 0, 0, 15),
					DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
					TextColor = lTheme.GetTextColor(DordarioSettingLineButton.ThemeKey),
					FontSize = 10,
					Text = aDescription,
				};
				GarrezoAppPage.FitFontSize(lDescription, lContentsArea, 2, 8, true);
				lLayout.Children.Add(lDescription);
				AbsoluteLayout.SetLayoutFlags(lDescription,
					AbsoluteLayoutFlags.PositionProportional);
				// A proportional Y of 1 puts the description's bottom edge on the row's bottom,
				// and its 15 bottom margin keeps it off that edge.
				AbsoluteLayout.SetLayoutBounds(lDescription,
					new Rectangle(0, 1, lContentsArea, AbsoluteLayout.AutoSize));

				lTitle.Margin = new Thickness(15, 15, 15, 0);

                AbsoluteLayout.SetLayoutFlags(lTitle, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lTitle,
                    new Rectangle(0, 0, lContentsArea, AbsoluteLayout.AutoSize));
            }
			else
			{
				// The row height follows the measured title: a title measuring 18 gives 18 + 24 =
				// 42.
				lLayout.HeightRequest = this.mUtil.GetHeight2(lTitle, lContentsArea) + 24;
				
				lTitle.Margin = new Thickness(15, 0);
                // A proportional Y of 0.5 centres the title vertically within that height.
                AbsoluteLayout.SetLayoutFlags(lTitle, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(lTitle,
                    new Rectangle(0, 0.5, lContentsArea, AbsoluteLayout.AutoSize));
            }
            return lLayout;
		}
		/// <summary>
		/// Builds an icon row: a 120 by 87 icon on the left, a text column starting 130 in, an
		/// optional small fixed-size title above the description, and a separator along the bottom
		/// edge.
		/// </summary>
		protected Xamarin.Forms.Layout CreateLineDescription(string aImage, string aTitle, string aTitleAutomationId, string aDescription, string aDescriptionAutomationId)
		{
			// Subtracting the stack's 130 left and 15 right margins measures the text at the width
			// it is drawn.
			double lContentsArea = App.Model.Navigation.ContentsArea.Width - 130 - 15;
			CasioTheme lTheme = App.Model.AppTheme();
			var lIcon = new DordarioImage { WidthRequest = 120, HeightRequest = 87, Source = aImage };
			AbsoluteLayout.SetLayoutFlags(lIcon, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(lIcon,
				new Rectangle(0, 10, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			StackLayout lStack = new StackLayout() { Orientation = StackOrientation.Vertical, Spacing = 10 };
			AbsoluteLayout.SetLayoutFlags(lStack,
				AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lStack,
				new Rectangle(0, 15, 1, AbsoluteLayout.AutoSize));

			// 本文に入る、最大の高さ
			double lHeight = 0;

			// lHeight adds 20 for the fixed-size title, or 10 for the extra top margin used when
			// there is no title.
			if (aTitle != null)
			{
				lStack.Margin = new Thickness(130, 0, 15, 0);

				DordarioLabel lTitle = new DordarioLabel
				{
					AutomationId = aTitleAutomationId,
					HorizontalOptions = LayoutOptions.Start,
					WidthRequest = 20,
					HeightRequest = 20,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
					TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_CELL_TITLE),
					BackgroundColor = lTheme.GetBackgroundColor(AppTheme.COLOR_GUIDE_DETAIL_CELL_TITLE),
					FontSize = 15,
					Text = aTitle,
				};

				lStack.Children.Add(lTitle);

				lHeight += lTitle.HeightRequest;
			}
			else
			{
				lStack.Margin = new Thickness(130, 10, 15, 0);

				lHeight += 10;
			}

			DordarioLabel lDescription = new DordarioLabel
			{
				AutomationId = aDescriptionAutomationId,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
				FontSize = 12,
				LineSpacingExtra = 3,
				Text = aDescription,
			};
			GarrezoAppPage.FitFontSize(lDescription, lContentsArea, 6, 9, true);
			lStack.Children.Add(lDescription);

			var lSeparator = new DordarioSeparator();
			AbsoluteLayout.SetLayoutFlags(lSeparator,
				AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			// A proportional Y of 1 with an absolute height of 0.5 lays the separator along the
			// bottom edge at full width.
			AbsoluteLayout.SetLayoutBounds(lSeparator,
				new Rectangle(0, 1, 1, 0.5));
			
			// For example, with a title and a description measuring 40, the total is 20 + 40 + 10
			// + 15 + 10 = 95.
			lHeight += mUtil.GetHeight2(lDescription, lContentsArea) + 10 + 15 + 10;

			// The floor of 107 keeps the row taller than the icon, which ends at 10 + 87 = 97, and
			// the 0.5 added covers the separator; the example above becomes 107.5, and a
			// description measuring 80 gives 135.5.
			var lLayout = new AbsoluteLayout() { HeightRequest = System.Math.Max(107, lHeight) + 0.5 };
			lLayout.Children.Add(lIcon);
			lLayout.Children.Add(lStack);
			lLayout.Children.Add(lSeparator);

			return lLayout;
		}

		/// <summary>
		/// Same shape as CreateLineDescription, but the title is a bold label whose measured height
		/// goes into the estimate, stack spacing is 0, and the description has no extra line
		/// spacing.
		/// </summary>
		protected Xamarin.Forms.Layout CreateLineFishDescription(string aImage, string aTitle, string aTitleAutomationId, string aDescription, string aDescriptionAutomationId)
		{
			double lContentsArea = App.Model.Navigation.ContentsArea.Width - 130 - 15;
			CasioTheme lTheme = App.Model.AppTheme();
			var lIcon = new DordarioImage { WidthRequest = 120, HeightRequest = 87, Source = aImage };
            AbsoluteLayout.SetLayoutFlags(lIcon, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(lIcon,
                new Rectangle(0, 10, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			StackLayout lStack = new StackLayout() { Orientation = StackOrientation.Vertical, Spacing = 0 };
			AbsoluteLayout.SetLayoutFlags(lStack,
				AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lStack,
				new Rectangle(0, 15, 1, AbsoluteLayout.AutoSize));

			// 本文に入る、最大の高さ
			double lHeight = 0;

			if (aTitle != null)
			{
				lStack.Margin = new Thickness(130, 0, 15, 0);

				DordarioLabel lTitle = new DordarioLabel
				{
					AutomationId = aTitleAutomationId,
					HorizontalOptions = LayoutOptions.Start,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
					TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
					FontAttributes = FontAttributes.Bold,
					FontSize = 12,
					Text = aTitle,
				};
				lStack.Children.Add(lTitle);
				lHeight += mUtil.GetHeight2(lTitle, lContentsArea);
			}
			else
			{
				lStack.Margin = new Thickness(130, 10, 15, 0);

				lHeight += 10;
			}

			DordarioLabel lDescription = new DordarioLabel
			{
				AutomationId = aDescriptionAutomationId,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
				FontSize = 12,
				LineSpacingExtra = 0,
				Text = aDescription,
			};
			GarrezoAppPage.FitFontSize(lDescription, lContentsArea, 6, 9, true);
			lStack.Children.Add(lDescription);

			var lSeparator = new DordarioSeparator();
			AbsoluteLayout.SetLayoutFlags(lSeparator,
				AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lSeparator,
				new Rectangle(0, 1, 1, 0.5));
			
			// For example, a title of 16 and a description of 50 give 16 + 50 + 35 = 101, which
			// the floor below raises and stores as 107.5.
			lHeight += mUtil.GetHeight2(lDescription, lContentsArea) + 10 + 15 + 10;

			var lLayout = new AbsoluteLayout() { HeightRequest = System.Math.Max(107, lHeight) + 0.5 };
			lLayout.Children.Add(lIcon);
			lLayout.Children.Add(lStack);
			lLayout.Children.Add(lSeparator);

			return lLayout;
		}
		/// <summary>
		/// Like CreateLineFishDescription, but with a right margin of only 5 and a fixed 167 by 30
		/// image added under the description.
		/// </summary>
		protected Xamarin.Forms.Layout CreateLineFishImageDescription(string aImage, string aTitle, string aTitleAutomationId, string aDescription, string aDescriptionAutomationId)
		{
			double lContentsArea = App.Model.Navigation.ContentsArea.Width - 130 -5;
			CasioTheme lTheme = App.Model.AppTheme();
			var lIcon = new DordarioImage { WidthRequest = 120, HeightRequest = 87, Source = aImage };
			AbsoluteLayout.SetLayoutFlags(lIcon, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(lIcon,
				new Rectangle(0, 10, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			StackLayout lStack = new StackLayout() { Orientation = StackOrientation.Vertical, Spacing = 0 };
			AbsoluteLayout.SetLayoutFlags(lStack,
				AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lStack,
				new Rectangle(0, 15, 1, AbsoluteLayout.AutoSize));

			// 本文に入る、最大の高さ
			double lHeight = 0;

			if (aTitle != null)
			{
				lStack.Margin = new Thickness(130, 0, 5, 0);

				DordarioLabel lTitle = new DordarioLabel
				{
					AutomationId = aTitleAutomationId,
					HorizontalOptions = LayoutOptions.Start,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
					TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
					FontAttributes = FontAttributes.Bold,
					FontSize = 12,
					Text = aTitle,
				};
				lStack.Children.Add(lTitle);
				lHeight += mUtil.GetHeight2(lTitle, lContentsArea);
			}
			else
			{
				lStack.Margin = new Thickness(130, 10, 5, 0);

				lHeight += 10;
			}

			DordarioLabel lDescription = new DordarioLabel
			{
				AutomationId = aDescriptionAutomationId,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
				FontSize = 12,
				LineSpacingExtra = 0,
				Text = aDescription,
			};
			GarrezoAppPage.FitFontSize(lDescription, lContentsArea, 6, 9, true);
			lStack.Children.Add(lDescription);

			//画像の挿入
			var lImage = new DordarioImage
			{
				WidthRequest = 167,
				HeightRequest = 30,
				Source = "qx_vn9_guide01_img04",
				Margin = new Thickness(0, 10, 0, 0),
				HorizontalOptions = LayoutOptions.Start,
			};
			lStack.Children.Add(lImage);

			var lSeparator = new DordarioSeparator();
			AbsoluteLayout.SetLayoutFlags(lSeparator,
				AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lSeparator,
				new Rectangle(0, 1, 1, 0.5));

			// The added 30 and 15 cover the appended image; a title of 16 and a description of 50
			// give 16 + 50 + 35 + 45 = 146, stored as 146.5.
			lHeight += mUtil.GetHeight2(lDescription, lContentsArea) + 10 + 15 + 10 + 30 + 15;

			var lLayout = new AbsoluteLayout() { HeightRequest = System.Math.Max(107, lHeight) + 0.5 };
			lLayout.Children.Add(lIcon);
			lLayout.Children.Add(lStack);
			lLayout.Children.Add(lSeparator);

			return lLayout;
		}

		// 引数の指定した画像サイズを参考に、実際に表示すべき画像の大きさを、幅をもとに比率計算で求める
		protected Xamarin.Forms.Size CalcImageSize(double aImageWidth, double aImageHeight)
		{
			Xamarin.Forms.Size lImgSize = new Xamarin.Forms.Size();
			lImgSize.Width = App.Model.Navigation.ContentsArea.Width;
			// The height keeps the source aspect ratio: a 720 by 480 image on a contents area 360
			// wide becomes 360 by 240. A width of 0 makes this double division give infinity or
			// NaN rather than throwing.
			lImgSize.Height = lImgSize.Width * aImageHeight / aImageWidth;
			return lImgSize;
		}

        #endregion

        #region Override

        /// <summary>
        /// Completion is decided by the base class's stack-layout check.
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return base.VerifyStackLayoutCompletion();
        }

        #endregion

        #region Base class to define the style labels in detail screens

        /// <summary>
        /// Sets the shared style for body text in detail screens: a 15 horizontal margin, the
        /// regular font, size 12 and 3 extra line spacing.
        /// </summary>
        protected class NoteLabel : DordarioLabel
		{
			internal NoteLabel()
			{
				CasioTheme lTheme = App.Model.AppTheme();
				Margin = new Thickness(15, 0);
				DesignFont = lTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR );
				TextColor = lTheme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION);
				FontSize = 12;
				LineSpacingExtra = 3;
			}
		}
		/// <summary>
		/// A NoteLabel whose size is fixed at construction to the full contents width.
		/// </summary>
		protected class GroupLabel : NoteLabel
		{
			internal GroupLabel(string aText)
			{
				Text = aText;
				double lContentsArea = App.Model.Navigation.ContentsArea.Width;

                WidthRequest = lContentsArea;
				// Text is assigned first so that the measured height reflects it.
				HeightRequest = DependencyService.Get<IDependencyUtils>().GetHeight2(this, lContentsArea);

			}
		}

		#endregion
	}
}
