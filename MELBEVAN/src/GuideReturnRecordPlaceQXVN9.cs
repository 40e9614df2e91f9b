/*
 * Builds and positions the detail content of a guide page on returning to a registered location: a
 * background image with a description over it, two numbered groups of illustrated steps, a closing
 * text with separator, and two notes. InitializeView creates the mDetailLabels dictionary,
 * SetLabels creates the views, adds them to the Detail layout and records them in that dictionary
 * along with summed heights, and LayoutLabels reads them back to stack them top to bottom with
 * absolute bounds. LayoutLabels then clears the dictionary, so the three methods must run in that
 * order, each once per view set.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using PT_EXTRA_Lib;
using BraroVex;
using SyraZo;
using static MELBEVAN.GuideCategoryPage;

namespace MELBEVAN
{
	// 7-2. 登録地点への戻る
	//       7-2-a. QXAVN9 / QXVNA...
	class GuideReturnRecordPlaceQXVN9 : GuideSubPage
	{
		protected override string ScreenNameForAnalytics => MELBEVAN.Resx.ScreenNameResources.guide_return_to_registered_location;

		private enum LabelId
		{
			ImgBackground,
			LblDescription,
			LblGroup1,
			LineGroup1,
			LblGroup2,
			LineGroup2,
			LineGroup3,
			Separator,
			Note1,
			Note2,
		}

		// Labelへ参照を保持する
		private Dictionary<LabelId, View> mDetailLabels;

		// グループ位置補正用
		private double mHeightGroup1;
		private double mHeightGroup2;
		private double mHeightGroup3;

		private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

		/// <summary>
		/// Static, so every instance shares this one list; Categories hands back this same instance
		/// on each call, so a change made through it would reach all pages of this type.
		/// </summary>
		static readonly List<CateId> mCategories = new List<CateId> { CateId.Detail };

		public GuideReturnRecordPlaceQXVN9()
		{
		}

		// 表示するカテゴリーボタン
		protected override List<CateId> Categories()
		{
			return mCategories;
		}

		// 最初に実行するView関連初期化
		protected override void InitializeView()
		{
			Title = MELBEVAN.Resx.AppResources.guide_return_to_registered_location;

			mGuideContent = new Dictionary<CateId, GuideContent>
			{
				{
					CateId.Detail, new GuideContent{
						CategoryName = "",
						ImageSourceName = "",
						ImagePosX = 0,
						ImagePosY = 0,
						ImageWidth = 0,
						ImageHeight = 0,
						LayoutFlags = AbsoluteLayoutFlags.None,
					}
				}
			};

			// Dictionary
			mDetailLabels = new Dictionary<LabelId, View>();
		}

		// Labelの作成～追加
		protected override void SetLabels()
		{
			// 表示コンテンツをセット
			CasioTheme theme = App.Model.AppTheme();
			var imgContents = new DordarioImage()
			{
				Aspect = Aspect.AspectFit,
				FitSize = DordarioImage.FitSizeFlags.FitWidth,
				Source = "qx_vn9_guide_bg02",
			};
			// Children added later in an AbsoluteLayout are drawn above earlier ones, so adding
			// the image first keeps the description label, placed over the same rectangle, visible
			// on top of it.
			mDetailLayouts[CateId.Detail].Children.Add(imgContents);

			// ラベル　説明
			var lblDescription = new DordarioLabel
			{
				AutomationId = "ATLabel_DescriptionLabel1",
				Margin = new Thickness(15, 0),
				VerticalTextAlignment = TextAlignment.Center,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
				FontSize = 12,
				LineSpacingExtra = 3,
				MinimumFontSize = 8,
				MaxLines = 4,
				Text = MELBEVAN.Resx.AppResources.guide_location_indicator_after_registering_points_you_have_visited_this_function,
			};
			mDetailLayouts[CateId.Detail].Children.Add(lblDescription);

			// 内容ラベル01
			var lblGroup1 = CreateLineGroup(MELBEVAN.Resx.AppResources.guide_registering_a_location_point, "ATLabel_Group1");
			mDetailLayouts[CateId.Detail].Children.Add(lblGroup1);
			// Reset before summing so the total holds only this pass's rows; it later stands in
			// for the height of sl1, whose bounds use AutoSize and are not known while positions
			// are computed.
			mHeightGroup1 = 0;
			Layout lp;

			lp = CreateLineDescription("qx_vn9_guide02_img01", MELBEVAN.Resx.AppResources.guide_number_1, "ATLabel_Title1", MELBEVAN.Resx.AppResources.guide_press_and_hold_for_2_seconds_to_switch_to_the_basic_watch_mode, "ATLabel_Detail1");
			mHeightGroup1 += lp.HeightRequest;
			Layout lp1 = lp;

			lp = CreateLineDescription("qx_vn9_guide02_img02", MELBEVAN.Resx.AppResources.guide_number_2, "ATLabel_Title2", MELBEVAN.Resx.AppResources.guide_press_and_hold_for_5_seconds_registers_the_current_location, "ATLabel_Detail2");
			mHeightGroup1 += lp.HeightRequest;
			Layout lp2 = lp;

			// Spacing 0 keeps the stack's height equal to the plain sum of its rows'
			// HeightRequest, which is what mHeightGroup1 records.
			StackLayout sl1 = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0,
				Children = { lp1, lp2 },
			};
			mDetailLayouts[CateId.Detail].Children.Add(sl1);

			// 内容ラベル02
			var lblGroup2 = CreateLineGroup(MELBEVAN.Resx.AppResources.guide_using_the_location_indicator, "ATLabel_Group2");
			mDetailLayouts[CateId.Detail].Children.Add(lblGroup2);
			mHeightGroup2 = 0;
			lp = CreateLineDescription("qx_vn9_guide02_img03", MELBEVAN.Resx.AppResources.guide_number_1, "ATLabel_Title3", MELBEVAN.Resx.AppResources.guide_press_and_hold_for_2_seconds_to_switch_to_the_basic_watch_mode, "ATLabel_Detail3");
			mHeightGroup2 += lp.HeightRequest;
			Layout lp3 = lp;

			lp = CreateLineDescription("qx_vn9_guide02_img04", MELBEVAN.Resx.AppResources.guide_number_2, "ATLabel_Title4", MELBEVAN.Resx.AppResources.guide_press_and_hold_for_2_seconds_to_activate_the_location_indicator, "ATLabel_Detail4");
			mHeightGroup2 += lp.HeightRequest;
			Layout lp4 = lp;

			lp = CreateLineDescription("qx_vn9_guide02_img05", MELBEVAN.Resx.AppResources.guide_number_3, "ATLabel_Title5", MELBEVAN.Resx.AppResources.guide_the_second_hand_indicates_the_heading_to_the_registered_location, "ATLabel_Detail5");
			mHeightGroup2 += lp.HeightRequest;
			Layout lp5 = lp;

			lp = CreateLineDescription("qx_vn9_guide02_img06", MELBEVAN.Resx.AppResources.guide_number_4, "ATLabel_Title6", MELBEVAN.Resx.AppResources.guide_displays_the_distance_to_the_registered_location_on_the_lcd, "ATLabel_Detail6");
			mHeightGroup2 += lp.HeightRequest;
			Layout lp6 = lp;

			// As with sl1, Spacing 0 lets mHeightGroup2, the sum of the four rows' HeightRequest,
			// serve as this stack's height in LayoutLabels.
			StackLayout sl2 = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0,
				Children = { lp3, lp4, lp5, lp6 },
			};
			mDetailLayouts[CateId.Detail].Children.Add(sl2);

			// 内容ラベル03
			string str = GarrezoAppPage.ReplaceLineCode(MELBEVAN.Resx.AppResources.guide_this_function_closes_automatically_after_3_minutes_the_location);
			var lblGroup3 = new GroupLabel(str)
			{
				AutomationId = "ATLabel_Group3",
			};
			// Read from the label's HeightRequest as it stands right after construction; the
			// padding and spacing of sl3 are added separately below.
			mHeightGroup3 = lblGroup3.HeightRequest;
			StackLayout sl3 = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0, 15, 0, 0),
				Spacing = 15,
				Children = { lblGroup3, new DordarioSeparator() }
			};
			mDetailLayouts[CateId.Detail].Children.Add(sl3);
			// The 30.5 covers sl3's top padding of 15 and its 15 spacing between label and
			// separator, plus 0.5 more; for a label of 40 this gives a group height of 70.5.
			mHeightGroup3 += 30.5;  // 形状の幅補正

			// 注意1（fix）
			NoteLabel lblNote1 = new NoteLabel
			{
				AutomationId = "ATLabel_Note1",
				Text = GarrezoAppPage.ReplaceLineCode(MELBEVAN.Resx.AppResources.guide_the_watch_and_smartphone_must_be_close),
			};
			mDetailLayouts[CateId.Detail].Children.Add(lblNote1);

			// 注意2(fix)
			NoteLabel lblNote2 = new NoteLabel
			{
				AutomationId = "ATLabel_Note2",
				Text = GarrezoAppPage.ReplaceLineCode(MELBEVAN.Resx.AppResources.guide_turn_the_positioning_information_service_of_the_smartphone_on),
			};
			mDetailLayouts[CateId.Detail].Children.Add(lblNote2);


			// Dictionary
			mDetailLabels.Add(LabelId.ImgBackground, imgContents);
			// Dictionary.Add throws on an existing key, so SetLabels can fill the dictionary made
			// in InitializeView only once.
			mDetailLabels.Add(LabelId.LblDescription, lblDescription);
			mDetailLabels.Add(LabelId.LblGroup1, lblGroup1);
			mDetailLabels.Add(LabelId.LineGroup1, sl1);
			mDetailLabels.Add(LabelId.LblGroup2, lblGroup2);
			mDetailLabels.Add(LabelId.LineGroup2, sl2);
			mDetailLabels.Add(LabelId.LineGroup3, sl3);
			mDetailLabels.Add(LabelId.Note1, lblNote1);
			mDetailLabels.Add(LabelId.Note2, lblNote2);
		}

		// Labelの配置
		protected override void LayoutLabels()
		{
			IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
			// Despite its name this is the content-area width, passed to GetHeight2 together with
			// each note label.
			double marginX = App.Model.Navigation.ContentsArea.Width;
			Point pos = new Point(0, 0);
			double height;

			// 画像
			var imgContents = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgBackground);
			// Flags None means these bounds are in absolute units, so the image keeps the size
			// returned by CalcImageSize for a 320 by 115 base.
			Size imgSize = CalcImageSize(320, 115);
			AbsoluteLayout.SetLayoutFlags(imgContents, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(imgContents, new Rectangle(pos.X, pos.Y, imgSize.Width, imgSize.Height));

			// 説明文
			var lblDescription = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
			AbsoluteLayout.SetLayoutFlags(lblDescription, AbsoluteLayoutFlags.None);
			// Same rectangle as the image, so the description text lies over the background rather
			// than below it; only the image height advances pos.Y.
			AbsoluteLayout.SetLayoutBounds(lblDescription, new Rectangle(pos.X, pos.Y, imgSize.Width, imgSize.Height));
			pos.Y += imgSize.Height;

			// 項目１
			var lblGroup1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup1);
			height = lblGroup1.HeightRequest;
			AbsoluteLayout.SetLayoutFlags(lblGroup1, AbsoluteLayoutFlags.WidthProportional);
			// With WidthProportional a width of 1 means the full parent width, while Y and height
			// stay absolute.
			AbsoluteLayout.SetLayoutBounds(lblGroup1, new Rectangle(pos.X, pos.Y, 1, height));

			var lineGroup1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup1);
			// Moves pos.Y below the group title only; the height of the steps stack itself is
			// added at the next group via mHeightGroup1.
			pos.Y += height;
			AbsoluteLayout.SetLayoutFlags(lineGroup1, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lineGroup1, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

			// 項目２
			var lblGroup2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup2);
			// Adds the summed step heights of group 1 plus a 50 gap; with a title of 30 and rows
			// of 80 and 90, group 2's title starts 30 + 170 + 50 = 250 below the image.
			pos.Y += mHeightGroup1 + 50;
			height = lblGroup2.HeightRequest;
			AbsoluteLayout.SetLayoutFlags(lblGroup2, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lblGroup2, new Rectangle(pos.X, pos.Y, 1, height));

			var lineGroup2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup2);
			pos.Y += height;
			AbsoluteLayout.SetLayoutFlags(lineGroup2, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lineGroup2, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

			// 項目３
			var lineGroup3 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup3);
			// Unlike group 1, no extra gap follows group 2; its summed step height moves pos.Y
			// straight to the closing text, and mHeightGroup3 is held for the next step.
			pos.Y += mHeightGroup2;
			height = mHeightGroup3;
			AbsoluteLayout.SetLayoutFlags(lineGroup3, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lineGroup3, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

			// 注意1
			var lblNote1 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note1);
			// Skips the closing group (its label height plus 30.5) and a 15 gap before the first
			// note.
			pos.Y += height + 15;
			// The value returned by GetHeight2 is the height used to place the next note, since
			// this label's own bounds use AutoSize.
			height = util.GetHeight2(lblNote1, marginX);
			AbsoluteLayout.SetLayoutFlags(lblNote1, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(lblNote1, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

			// 注意2
			var label = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note2);
			pos.Y += height + 15;
			height = util.GetHeight2(label, marginX);
			AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(label, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

			// 横幅固定で　ラベルとボタンの位置補正
			pos.Y += height + 35;
			AbsoluteLayout layout = mDetailLayouts.GetValueOrDefault(CateId.Detail);
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.WidthProportional);
			// Sizes the Detail layout to the full width and the summed content height, so its
			// height follows all the offsets above; for a pos.Y of 640 before the note, with a
			// note height of 45, it becomes 720.
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, pos.Y));

			// Dictionary
			mDetailLabels = null;
		}
	}
}
