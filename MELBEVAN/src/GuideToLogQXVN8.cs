/*
 * Builds a one-category guide page that explains how to start and stop a trekking log. The page
 * uses a background image, a description, two headed groups of numbered step rows and two notes.
 * InitializeView must run first: it sets the title, registers the Detail content entry and creates
 * the mDetailLabels map. SetLabels then creates each view, adds it to the Detail layout, records
 * it in mDetailLabels and sums the step rows' requested heights into mHeightGroup1 and
 * mHeightGroup2. LayoutLabels reads those views and sums, stacks everything top to bottom in the
 * AbsoluteLayout, sizes the Detail layout to fit and then drops the map.
 */
using BraroVex;
using MELBEVAN.Resx;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MELBEVAN
{
    class GuideToLogQXVN8 : GuideSubPage
    {
        /// <summary>
        /// Static, so every instance and every call to Categories share this one list object. It
        /// holds only Detail, which is also the only key in mGuideContent.
        /// </summary>
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>()
        {
            GuideCategoryPage.CateId.Detail
        };

        protected override String ScreenNameForAnalytics => ScreenNameResources.guide_log_data;

        public GuideToLogQXVN8 () : base()
        {
        }

        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        protected override void InitializeView()
        {
            Title = AppResources.guide_log_data;
            // The single Detail entry has an empty name and image source and a zero-sized image at
            // the origin. The page's guide text and pictures therefore come from the views that
            // SetLabels adds to the Detail layout.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>()
            {
                {GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent()
                {
                    CategoryName = "", ImageSourceName = "",
                    ImagePosX = 0, ImagePosY = 0,
                    ImageWidth = 0, ImageHeight = 0,
                    LayoutFlags = AbsoluteLayoutFlags.None
                }},
            };

            // Created empty here and filled by SetLabels. Dictionary.Add throws on a duplicate
            // key, so each map can be filled once, and LayoutLabels sets the field to null when it
            // is done.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        enum LabelId
        {
            ImgBackground, LblDescription,
            LblGroup1, LineGroup1,
            LblGroup2, LineGroup2,
            Note1, Note2,
        }

        /// <summary>
        /// Holds the views only between SetLabels and LayoutLabels; it is null before
        /// InitializeView and after LayoutLabels.
        /// </summary>
        Dictionary<LabelId, View> mDetailLabels;
        /// <summary>
        /// Sum of the HeightRequest values of the four "starting" rows. Group 1 is placed with
        /// AutoSize height, so LayoutLabels uses this sum plus 50 as the space it reserves for the
        /// group.
        /// </summary>
        double mHeightGroup1;
        /// <summary>
        /// Sum of the HeightRequest values of the three "stopping" rows. LayoutLabels steps past
        /// group 2 by this amount plus 15 before it places the first note.
        /// </summary>
        double mHeightGroup2;

        protected override void SetLabels()
        {
            var theme = App.Model.AppTheme();

            var imgBackground = new DordarioImage()
            {
                Aspect = Aspect.AspectFit,
                FitSize = DordarioImage.FitSizeFlags.FitWidth,
                Source = "qx_vn8_guide_bg01"
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(imgBackground);

            // LayoutLabels gives this label the same rectangle as the background image, so the
            // text lies over the image and is centred vertically within it.
            var lblDescription = new DordarioLabel()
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
                Text = AppResources.guide_trekking_log_an_activity_log_can_be_created_with_altitude_information,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblDescription);

            var lineGroup1 = CreateLineGroup(AppResources.guide_starting_a_trekking_log, "ATLabel_Group1");
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineGroup1);

            // Group #1.
            mHeightGroup1 = 0;
            // Each row's HeightRequest is read as soon as CreateLineDescription returns, before
            // the row joins any layout. The sum is therefore of requested heights, not measured
            // ones; for example, four rows requesting 80 each give mHeightGroup1 = 320.
            var lnG1_1 = CreateLineDescription("qx_vn8_guide01_img01", AppResources.guide_number_1, "ATLabel_Title1", AppResources.guide_press_and_hold_for_2_seconds_to_switch_to_the_basic_watch_mode, "ATLabel_Detail1");
            mHeightGroup1 += lnG1_1.HeightRequest;
            var lnG1_2 = CreateLineDescription("qx_vn8_guide01_img02", AppResources.guide_number_2, "ATLabel_Title2", AppResources.guide_press_and_hold_for_5_seconds_starts_a_mission_log, "ATLabel_Detail2");
            mHeightGroup1 += lnG1_2.HeightRequest;
            var lnG1_3 = CreateLineDescription("qx_vn8_guide01_img03", AppResources.guide_number_3, "ATLabel_Title3", AppResources.guide_when_starting_measurements_the_log_mark_flashes, "ATLabel_Detail3");
            mHeightGroup1 += lnG1_3.HeightRequest;
            var lnG1_4 = CreateLineDescription("qx_vn8_guide01_img04", AppResources.guide_number_4, "ATLabel_Title4", AppResources.guide_after_2_seconds_it_switches_to_the_altitude_measurement_display, "ATLabel_Detail4");
            mHeightGroup1 += lnG1_4.HeightRequest;

            // Rows stack with zero spacing, so the natural height of the stack matches
            // mHeightGroup1 when every row is drawn at its requested height.
            var lineGroup1Description = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Children =
                {
                    lnG1_1,
                    lnG1_2,
                    lnG1_3,
                    lnG1_4,
                },
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineGroup1Description);

            var lineGroup2 = CreateLineGroup(AppResources.guide_stopping_a_trekking_log, "ATLabel_Group2");
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineGroup2);
            
            // Group #2.
            mHeightGroup2 = 0;
            // Same pattern as group 1, with three rows summed into mHeightGroup2.
            var lnG2_1 = CreateLineDescription("qx_vn8_guide01_img07", AppResources.guide_number_1, "ATLabel_Title5", AppResources.guide_the_log_closes_if_the_button_is_pressed_for_5_seconds_during_trekking_log_measurement, "ATLabel_Detail5");
            mHeightGroup2 += lnG2_1.HeightRequest;
            var lnG2_2 = CreateLineDescription("qx_vn8_guide01_img05", AppResources.guide_number_2, "ATLabel_Title6", AppResources.guide_when_measurements_are_stopped_the_log_mark_disappears, "ATLabel_Detail6");
            mHeightGroup2 += lnG2_2.HeightRequest;
            var lnG2_3 = CreateLineDescription("qx_vn8_guide01_img06", AppResources.guide_number_3, "ATLabel_Title7", AppResources.guide_initiates_the_process_of_connecting_to_your_smartphone_and_switches, "ATLabel_Detail7");
            mHeightGroup2 += lnG2_3.HeightRequest;

            var lineGroup2Description = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Children =
                {
                    lnG2_1,
                    lnG2_2,
                    lnG2_3,
                },
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineGroup2Description);

            // Notes get no fixed height. LayoutLabels measures each one with GetHeight2 at the
            // content area width.
            var note1 = new NoteLabel()
            {
                AutomationId = "ATLabel_Note1",
                Text = GarrezoAppPage.ReplaceLineCode(AppResources.guide_the_watch_and_smartphone_must_be_close),
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(note1);

            var note2 = new NoteLabel()
            {
                AutomationId = "ATLabel_Note2",
                Text = GarrezoAppPage.ReplaceLineCode(AppResources.guide_turn_the_positioning_information_service_of_the_smartphone_on),
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(note2);

            // The keys must match the casts in LayoutLabels: Note1 and Note2 are cast to
            // DordarioLabel, the groups to Layout, and the background to DordarioImage.
            mDetailLabels.Add(LabelId.ImgBackground, imgBackground);
            mDetailLabels.Add(LabelId.LblDescription, lblDescription);
            mDetailLabels.Add(LabelId.LblGroup1, lineGroup1);
            mDetailLabels.Add(LabelId.LineGroup1, lineGroup1Description);
            mDetailLabels.Add(LabelId.LblGroup2, lineGroup2);
            mDetailLabels.Add(LabelId.LineGroup2, lineGroup2Description);
            mDetailLabels.Add(LabelId.Note1, note1);
            mDetailLabels.Add(LabelId.Note2, note2);
        }

        /// <summary>
        /// Places each view with a running top.Y: every item starts where the previous one ends
        /// plus any fixed gap. All items use x = 0, and everything below the image has proportional
        /// width 1. For example, with image height 115, header heights 40, mHeightGroup1 320 and
        /// mHeightGroup2 240, group 2's header starts at 115 + 40 + 320 + 50 = 525 and note 1 at
        /// 525 + 40 + 240 + 15 = 820. This must run after SetLabels.
        /// </summary>
        protected override void LayoutLabels()
        {
            IDependencyUtils depUtils = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);
            // The notes are measured at this width to get their heights.
            double contentAreaWidth = App.Model.Navigation.ContentsArea.Width;

            var top = new Point(0, 0);
            double height;

            // GetValueOrDefault yields null for a missing key. Each key read here is added in
            // SetLabels, with a matching view type.
            var imgBackground = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgBackground);
            // Absolute size of the background. Its height is the offset where group 1's header
            // begins.
            var imgSize = CalcImageSize(320, 115);
            {
                AbsoluteLayout.SetLayoutFlags(imgBackground, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(imgBackground, new Rectangle(
                    top.X, top.Y, imgSize.Width, imgSize.Height));
            }
            var lblDescription = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
            {
                AbsoluteLayout.SetLayoutFlags(lblDescription, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lblDescription, new Rectangle(
                    top.X, top.Y, imgSize.Width, imgSize.Height));
            }

            // "Starting Log"
            var lblGroup1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup1);
            // Headers use their HeightRequest as a fixed height. The row stacks use AutoSize and
            // are stepped past using the precomputed sums.
            top.Y += imgSize.Height;
            height = lblGroup1.HeightRequest;
            {
                AbsoluteLayout.SetLayoutFlags(lblGroup1, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(lblGroup1, new Rectangle(
                    top.X, top.Y, 1, height));
            }
            var lineGroup1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup1);
            top.Y += height;
            {
                AbsoluteLayout.SetLayoutFlags(lineGroup1, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(lineGroup1, new Rectangle(
                    top.X, top.Y, 1, AbsoluteLayout.AutoSize));
            }

            // "Stopping Log"
            var lblGroup2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup2);
            // The 50 is an extra fixed gap after the group 1 rows; for example, mHeightGroup1 =
            // 320 moves top.Y down by 370.
            top.Y += mHeightGroup1 + 50;
            height = lblGroup2.HeightRequest;
            {
                AbsoluteLayout.SetLayoutFlags(lblGroup2, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(lblGroup2, new Rectangle(
                    top.X, top.Y, 1, height));
            }
            var lineGroup2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup2);
            top.Y += height;
            height = mHeightGroup2;
            {
                AbsoluteLayout.SetLayoutFlags(lineGroup2, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(lineGroup2, new Rectangle(
                    top.X, top.Y, 1, AbsoluteLayout.AutoSize));
            }

            var note1 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note1);
            top.Y += height + 15;
            // Note 1 is drawn at AutoSize height, but this measured height decides where note 2
            // begins.
            height = depUtils.GetHeight2(note1, contentAreaWidth);
            {
                AbsoluteLayout.SetLayoutFlags(note1, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(note1, new Rectangle(
                    top.X, top.Y, 1, AbsoluteLayout.AutoSize));
            }
            var note2 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note2);
            top.Y += height + 15;
            // Kept in a separate variable because height is reused for the total layout height.
            var note2Height = depUtils.GetHeight2(note2, contentAreaWidth);
            {
                AbsoluteLayout.SetLayoutFlags(note2, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(note2, new Rectangle(
                    top.X, top.Y, 1, AbsoluteLayout.AutoSize));
            }

            // レイアウトのサイズ調整
            height = top.Y + note2Height + 35;
            // The total is note 2's top plus its measured height plus a 35-unit bottom margin; for
            // example, 895 + 50 + 35 = 980. The Detail layout gets full width and this fixed
            // height.
            var groupLayout = mDetailLayouts.GetValueOrDefault(GuideCategoryPage.CateId.Detail);
            AbsoluteLayout.SetLayoutFlags(groupLayout, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(groupLayout, new Rectangle(0, 0, 1, height));

            // Drops only the references; the views stay in the Detail layout. LayoutLabels
            // therefore runs once per filled map.
            mDetailLabels = null;
        }
    }
}
