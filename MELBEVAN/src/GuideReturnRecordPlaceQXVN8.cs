/*
 * Builds a one-category guide page whose detail area is a column of views stacked in an
 * AbsoluteLayout: a background image with description text over it, two titled rows of numbered
 * step items, a label-and-separator row, and two notes. SetLabels creates the views, adds them to
 * the Detail layout, sums the step items' requested heights into the mHeightGroup fields and
 * registers each view in mDetailLabels under a LabelId. LayoutLabels reads those views back and
 * positions them top to bottom with a running Y offset built from those heights, the notes'
 * measured heights and fixed gaps, then sizes the Detail layout to fit. The calls must run in
 * order: InitializeView creates the dictionary, SetLabels fills it, and LayoutLabels uses it and
 * then sets it to null.
 */
using BraroVex;
using MELBEVAN.Resx;
using System.Collections.Generic;
using Xamarin.Forms;


namespace MELBEVAN
{
    class GuideReturnRecordPlaceQXVN8 : GuideSubPage
    {
        /// <summary>
        /// Detail is the only category; Categories hands out this one shared static list.
        /// </summary>
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId> {
            GuideCategoryPage.CateId.Detail
        };

        /// <summary>
        /// Keys for mDetailLabels; LineGroup3 maps to the row holding the group label and its
        /// separator.
        /// </summary>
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
        };

        /// <summary>
        /// Filled in SetLabels, read in LayoutLabels, then set to null there.
        /// </summary>
        private Dictionary<LabelId, View> mDetailLabels;
        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();


        /// <summary>
        /// Requested heights of each group's content, kept because LayoutLabels gives those rows
        /// AutoSize height but still needs a number to advance its Y offset.
        /// </summary>
        private double mHeightGroup1;
        private double mHeightGroup2;
        private double mHeightGroup3;


        protected override string ScreenNameForAnalytics => ScreenNameResources.guide_return_to_registered_location;

        public GuideReturnRecordPlaceQXVN8() : base()
        {
        
        }

        /// <summary>
        /// Returns the static list itself, so callers share that one instance.
        /// </summary>
        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }


        protected override void InitializeView()
        {
            Title = AppResources.guide_return_to_registered_location;
            // The Detail entry carries no category image position or size; the page content comes
            // entirely from the views that SetLabels adds.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent> {
                {
                    GuideCategoryPage.CateId.Detail,
                    new GuideCategoryPage.GuideContent
                    {
                        CategoryName = "",
                        ImageSourceName = "",
                        ImagePosX = 0F,
                        ImagePosY = 0F,
                        ImageWidth = 0F,
                        ImageHeight = 0F,
                        LayoutFlags = AbsoluteLayoutFlags.None
                    }
                }
            };
            // Must be a new empty dictionary before SetLabels, whose Dictionary.Add throws on a
            // duplicate key and fails on null.
            mDetailLabels = new Dictionary<LabelId, View>();
        }


        protected override void SetLabels()
        {
            var ap = App.Model;
            var design = ap.AppTheme();

            var background = new DordarioImage {
                Aspect = global::Xamarin.Forms.Aspect.AspectFit,
                FitSize = DordarioImage.FitSizeFlags.FitWidth,
                Source = "qx_vn8_guide_bg02",
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(background);

            // LayoutLabels gives this label the same bounds as the background image, so the text
            // is drawn on top of it; up to 4 lines, with the font allowed to shrink to 8.
            var descript = new DordarioLabel { AutomationId = "ATLabel_DescriptionLabel1",
                Margin = new Thickness(15, 0),
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = design.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = design.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
                FontSize = 12,
                LineSpacingExtra = 3,
                MinimumFontSize = 8,
                MaxLines = 4,
                Text = AppResources.guide_location_indicator_after_registering_points_you_have_visited_this_function
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(descript);


            var group1 = CreateLineGroup(AppResources.guide_registering_a_location_point, "ATLabel_Group1");
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(group1);
            // Reset before summing, so a repeated SetLabels does not add onto old totals.
            mHeightGroup1 = 0;


            // Each step item's HeightRequest is added to the group total that LayoutLabels uses to
            // move past this row.
            var imgG1L1 = CreateLineDescription("qx_vn8_guide01_img01", AppResources.guide_number_1, "ATLabel_Title1", AppResources.guide_press_and_hold_for_2_seconds_to_switch_to_the_basic_watch_mode, "ATLabel_Detail1");
            mHeightGroup1 += imgG1L1.HeightRequest;

            var imgG1L2 = CreateLineDescription("qx_vn8_guide02_img02", AppResources.guide_number_2, "ATLabel_Title2", AppResources.guide_press_and_hold_for_5_seconds_registers_the_current_location, "ATLabel_Detail2");
            mHeightGroup1 += imgG1L2.HeightRequest;
            // The step items sit side by side in one full-width row with no gaps between them.
            StackLayout stkLayoutGroup1 = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            stkLayoutGroup1.Children.Add(imgG1L1);
            stkLayoutGroup1.Children.Add(imgG1L2);
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(stkLayoutGroup1);


            var group2 = CreateLineGroup(AppResources.guide_using_the_location_indicator, "ATLabel_Group2");
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(group2);
            mHeightGroup2 = 0;


            var imgG2L1 = CreateLineDescription("qx_vn8_guide02_img01", AppResources.guide_number_1, "ATLabel_Title3", AppResources.guide_press_and_hold_for_2_seconds_to_switch_to_the_basic_watch_mode, "ATLabel_Detail3");
            mHeightGroup2 += imgG2L1.HeightRequest;

            var imgG2L2 = CreateLineDescription("qx_vn8_guide02_img02", AppResources.guide_number_2, "ATLabel_Title4", AppResources.guide_press_and_hold_for_2_seconds_to_activate_the_location_indicator, "ATLabel_Detail4");
            mHeightGroup2 += imgG2L2.HeightRequest;

            var imgG2L3 = CreateLineDescription("qx_vn8_guide02_img03", AppResources.guide_number_3, "ATLabel_Title5", AppResources.guide_the_second_hand_indicates_the_heading_to_the_registered_location, "ATLabel_Detail5");
            mHeightGroup2 += imgG2L3.HeightRequest;

            var imgG2L4 = CreateLineDescription("qx_vn8_guide02_img04", AppResources.guide_number_4, "ATLabel_Title6", AppResources.guide_displays_the_distance_to_the_registered_location_on_the_lcd, "ATLabel_Detail6");
            mHeightGroup2 += imgG2L4.HeightRequest;

            StackLayout stkLayoutGroup2 = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            stkLayoutGroup2.Children.Add(imgG2L1);
            stkLayoutGroup2.Children.Add(imgG2L2);
            stkLayoutGroup2.Children.Add(imgG2L3);
            stkLayoutGroup2.Children.Add(imgG2L4);
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(stkLayoutGroup2);


            // ReplaceLineCode is applied to the resource text before it becomes the group label's
            // content.
            var itemsGroup3 = GarrezoAppPage.ReplaceLineCode(AppResources.guide_this_function_closes_automatically_after_3_minutes_the_location);
            var labelGroup3 = new GroupLabel(itemsGroup3) { AutomationId = "ATLabel_Group3"};

            // Starts from the label's requested height; the row's padding and spacing are added
            // further down.
            mHeightGroup3 = labelGroup3.HeightRequest;

            StackLayout stkLayoutLine3 = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 15, 0, 0),
                Spacing = 15,
            };
            stkLayoutLine3.Children.Add(labelGroup3);
            stkLayoutLine3.Children.Add(new DordarioSeparator());
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(stkLayoutLine3);
            // Adds the row's 15 top padding, its 15 spacing and 0.5 more; for example, a label
            // HeightRequest of 40 gives 70.5.
            mHeightGroup3 += 15 + 15 + 0.5;


            // Both notes pass their text through ReplaceLineCode; their heights are measured only
            // in LayoutLabels.
            var note1 = new NoteLabel { AutomationId = "ATLabel_Note1",
                Text = GarrezoAppPage.ReplaceLineCode(AppResources.guide_the_watch_and_smartphone_must_be_close) };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(note1);

             var note2 = new NoteLabel { AutomationId = "ATLabel_Note2",
                Text = GarrezoAppPage.ReplaceLineCode(AppResources.guide_turn_the_positioning_information_service_of_the_smartphone_on) };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(note2);


            // Registers each view under its key so LayoutLabels can fetch and cast it; the casts
            // there must match these types.
            mDetailLabels.Add(LabelId.ImgBackground, background);
            mDetailLabels.Add(LabelId.LblDescription, descript);
            mDetailLabels.Add(LabelId.LblGroup1, group1);
            mDetailLabels.Add(LabelId.LineGroup1, stkLayoutGroup1);
            mDetailLabels.Add(LabelId.LblGroup2, group2);
            mDetailLabels.Add(LabelId.LineGroup2, stkLayoutGroup2);
            mDetailLabels.Add(LabelId.LineGroup3, stkLayoutLine3);
            mDetailLabels.Add(LabelId.Note1, note1);
            mDetailLabels.Add(LabelId.Note2, note2);
        }


        protected override void LayoutLabels()
        {
            // Gives access to GetHeight2, which measures the notes at the content width.
            var util = DependencyService.Get<IDependencyUtils>();
            var contentWidth = App.Model.Navigation.ContentsArea.Width;
            var pt = new Point(0, 0);

            var imgBackgroundLabel = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgBackground);
            // Background size comes from CalcImageSize given 320 by 115; its height sets where the
            // first group starts.
            var imgBackgroundSize = CalcImageSize(320, 115);
            AbsoluteLayout.SetLayoutFlags(imgBackgroundLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(imgBackgroundLabel, new Rectangle(pt.X, pt.Y, imgBackgroundSize.Width, imgBackgroundSize.Height));



            var descriptionLabel = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
            AbsoluteLayout.SetLayoutFlags(descriptionLabel, AbsoluteLayoutFlags.None);
            // Same rectangle as the background, so the description overlays the image.
            AbsoluteLayout.SetLayoutBounds(descriptionLabel, new Rectangle(pt.X, pt.Y, imgBackgroundSize.Width, imgBackgroundSize.Height));



            var groupLabel1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup1);
            pt.Y += imgBackgroundSize.Height;
            var height = groupLabel1.HeightRequest;
            // WidthProportional with width 1 stretches to the parent's full width, while X, Y and
            // height stay absolute.
            AbsoluteLayout.SetLayoutFlags(groupLabel1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(groupLabel1, new Rectangle(pt.X, pt.Y, 1, height));

            var lineGroup1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup1);
            pt.Y += height;
            AbsoluteLayout.SetLayoutFlags(lineGroup1, AbsoluteLayoutFlags.WidthProportional);
            // AutoSize lets the row size itself, so the Y advance past it uses mHeightGroup1
            // rather than a measured height.
            AbsoluteLayout.SetLayoutBounds(lineGroup1, new Rectangle(pt.X, pt.Y, 1, AbsoluteLayout.AutoSize));


            var groupLabel2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LblGroup2);
            // The first row's summed height plus a fixed gap of 50 places the second group title.
            pt.Y += mHeightGroup1 + 50;
            height = groupLabel2.HeightRequest;
            AbsoluteLayout.SetLayoutFlags(groupLabel2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(groupLabel2, new Rectangle(pt.X, pt.Y, 1, height));

            var lineGroup2 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup2);
            pt.Y += height;
            AbsoluteLayout.SetLayoutFlags(lineGroup2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(lineGroup2, new Rectangle(pt.X, pt.Y, 1, AbsoluteLayout.AutoSize));

            var lineGroup3 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup3);
            // The second row gets no extra gap; mHeightGroup3 is kept in height for the next
            // step's offset.
            pt.Y += mHeightGroup2;
            height = mHeightGroup3;
            AbsoluteLayout.SetLayoutFlags(lineGroup3, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(lineGroup3, new Rectangle(pt.X, pt.Y, 1, AbsoluteLayout.AutoSize));


            var note1 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note1);
            // Advances past the label-and-separator row plus a 15 gap, then measures note1 at the
            // content width for the next advance.
            pt.Y += height + 15;
            height = util.GetHeight2(note1, contentWidth);
            AbsoluteLayout.SetLayoutFlags(note1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(note1, new Rectangle(pt.X, pt.Y, 1, AbsoluteLayout.AutoSize));

            var note2 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note2);
            // Same pattern for note2: 15 below note1's measured height.
            pt.Y += height + 15;
            height = util.GetHeight2(note2, contentWidth);
            AbsoluteLayout.SetLayoutFlags(note2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(note2, new Rectangle(pt.X, pt.Y, 1, AbsoluteLayout.AutoSize));

            // Total content height is note2's top plus its height plus a 35 bottom margin; for
            // example, a top at 600 and height 40 gives 675.
            height = pt.Y + height + 35;
            var detail = mDetailLayouts.GetValueOrDefault(GuideCategoryPage.CateId.Detail);
            AbsoluteLayout.SetLayoutFlags(detail, AbsoluteLayoutFlags.WidthProportional);
            // Detail layout spans the full width, with that computed height.
            AbsoluteLayout.SetLayoutBounds(detail, new Rectangle(0, 0, 1, height));

            // Drops the references; InitializeView must create a new dictionary before SetLabels
            // can register views again.
            mDetailLabels = null;
        }
    }
}
