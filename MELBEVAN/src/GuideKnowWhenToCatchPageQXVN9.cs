/*
 * Builds a single-category guide page about catching times. SetLabels creates a background image,
 * a description label, a group header, two stacks of two illustrated rows each and a customize
 * button, adds them to the Detail layout and records them by LabelId. LayoutLabels then reads them
 * back and stacks them top to bottom in the AbsoluteLayout, using row heights that SetLabels
 * summed while building. These methods share mDetailLabels and the group heights, so
 * InitializeView must run first, then SetLabels, then LayoutLabels. The button opens the tide
 * settings screen for the watch passed to the constructor.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SyraZo;
using BraroVex;
using MELBEVAN.Resx;


namespace MELBEVAN
{
    class GuideKnowWhenToCatchPageQXVN9 : GuideSubPage
    {
        //--------------------------------------------------
        // DATA TYPES
        //--------------------------------------------------
        enum LabelId
        {
            ImgBackground,
            LblDescription,

            /// <summary>
            /// LblGroup1 keys the group header, while LineGroup1, LineGroup2 and LineGroup3 key the
            /// first row stack, the second row stack and the customize button, so the names do not
            /// match the view kinds one to one.
            /// </summary>
            LblGroup1,
            LineGroup1,
            LblGroup2,
            LineGroup2,
            LineGroup3,

            Separator,
            Note1,
            Note2,
        }


        //--------------------------------------------------
        // STATIC FIELDS
        //--------------------------------------------------
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>
        {
            GuideCategoryPage.CateId.Detail
        };


        //--------------------------------------------------
        // FIELDS
        //--------------------------------------------------
        private Dictionary<LabelId, View> mDetailLabels;
        /// <summary>
        /// Sum of the HeightRequest values of the two rows in the first stack; LayoutLabels adds it
        /// to pos.Y to place the second stack, because the first stack is laid out with AutoSize
        /// height and its measured size is not used.
        /// </summary>
        private double mHeightGroup1;
        /// <summary>
        /// Same sum for the second stack's two rows; LayoutLabels uses it to place the customize
        /// button below that stack.
        /// </summary>
        private double mHeightGroup2;

        /// <summary>
        /// Watch whose Identifier is passed to the tide settings screen when the customize button
        /// is tapped.
        /// </summary>
        private IWatch mWatch;
        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

        protected override string ScreenNameForAnalytics { get { return MELBEVAN.Resx.ScreenNameResources.guide_return_to_registered_location; } }


        //--------------------------------------------------
        // CONSTRUCTOR
        //--------------------------------------------------
        public GuideKnowWhenToCatchPageQXVN9(IWatch watch)
        {
            mWatch = watch;
        }


        //--------------------------------------------------
        // ABSTRACT METHODS
        //--------------------------------------------------
        protected override List<GuideCategoryPage.CateId> Categories() { return mCategories; }


        /// <summary>
        /// The Detail entry carries an empty name, no image and zero geometry; the page's artwork
        /// comes from the background image that SetLabels adds instead.
        /// </summary>
        protected override void InitializeView()
        {
            Title = AppResources.guide_200217_01;

            mGuideContent = new Dictionary<GuideCategoryPage.CateId,GuideCategoryPage.GuideContent>
            {
                {GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent() {
                        CategoryName = "",
                        ImageSourceName = "",
                        ImagePosX = 0,
                        ImagePosY = 0,
                        ImageWidth = 0,
                        ImageHeight = 0,
                        LayoutFlags = AbsoluteLayoutFlags.None
                    }
                }
            };

            // A fresh dictionary is needed before SetLabels adds to it; Dictionary.Add throws on a
            // duplicate key, so SetLabels can run only once per initialization.
            mDetailLabels = new Dictionary<LabelId, View>();
        }


        /// <summary>
        /// Views are added in drawing order; in an AbsoluteLayout later children draw over earlier
        /// ones, so the description label added after the image appears on top of it.
        /// </summary>
        protected override void SetLabels()
        {
            var theme = App.Model.AppTheme();

            var imgBackground = new DordarioImage()
            {
                Aspect = Aspect.AspectFit,
                FitSize = DordarioImage.FitSizeFlags.FitWidth,
                Source = (ImageSource)"qx_vn9_guide_bg01"
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(imgBackground);


            var lblDescription = new DordarioLabel() {
                AutomationId = "ATLabel_DescriptionLabel1",
                Margin = new Thickness(15, 0),
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
                FontSize = 12,
                LineSpacingExtra = 3.0,
                MinimumFontSize = 8,
                MaxLines = 4,
                Text = AppResources.guide_200217_05,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblDescription);


            var lineGroup1 = CreateLineGroup(AppResources.guide_200217_06, "ATLabel_Group1");
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineGroup1);

            // Group 1 starts from zero on each build and accumulates the requested height of each
            // of its two rows.
            mHeightGroup1 = 0;
            var img01 = CreateLineFishDescription(
                "qx_vn9_guide01_img01",
                AppResources.guide_200217_07, "ATLabel_Title1",
                AppResources.guide_200217_07_2, "ATLabel_Detail1"
            );
            mHeightGroup1 += img01.HeightRequest;

            var img02 = CreateLineFishDescription(
                "qx_vn9_guide01_img02",
                AppResources.guide_200217_08, "ATLabel_Title2",
                AppResources.guide_200217_08_2, "ATLabel_Detail2"
            );
            mHeightGroup1 += img02.HeightRequest;

            var lineFish1 = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
            };
            lineFish1.Children.Add(img01);
            lineFish1.Children.Add(img02);
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineFish1);


            // The third row uses the image-description row builder, unlike the other three rows,
            // which use CreateLineFishDescription.
            var img03 = CreateLineFishImageDescription(
                "qx_vn9_guide01_img03",
                AppResources.guide_200217_09, "ATLabel_Title3",
                AppResources.guide_200217_09_2, "ATLabel_Detail3"
            );
            mHeightGroup2 += img03.HeightRequest;

            var img04 = CreateLineFishDescription(
                "qx_vn9_guide01_img05",
                AppResources.guide_200217_10, "ATLabel_Title4",
                AppResources.guide_200217_10_2, "ATLabel_Detail4"
            );
            mHeightGroup2 += img04.HeightRequest;

            var lineFish2 = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
            };
            lineFish2.Children.Add(img03);
            lineFish2.Children.Add(img04);
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lineFish2);


            var black = new GoToCustomizeButton()
            {
                AutomationId = "ATButton_Customize",
                CaptionAutomationId = "ATLabel_Customize",
                Text = AppResources.guide_200217_11,
                Margin = new Thickness(15, 15, 15, 40),
                FontSize = 12
            };
            // The enabled state is read from App.Model.IsConnected once, when the views are built;
            // nothing in this page updates it later.
            black.IsEnable = App.Model.IsConnected;
            black.Clicked += tapFishPointButton;
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(black);


            // Every key read in LayoutLabels must be registered here, because GetValueOrDefault
            // returns null for a missing key and the cast and layout calls that follow would then
            // receive null.
            mDetailLabels.Add(LabelId.ImgBackground, imgBackground);
            mDetailLabels.Add(LabelId.LblDescription, lblDescription);
            mDetailLabels.Add(LabelId.LblGroup1, lineGroup1);
            mDetailLabels.Add(LabelId.LineGroup1, lineFish1);
            mDetailLabels.Add(LabelId.LineGroup2, lineFish2);
            mDetailLabels.Add(LabelId.LineGroup3, black);
        }
        
        
        /// <summary>
        /// Places each view by advancing pos.Y by the height of the one above. For example, if
        /// CalcImageSize returns a height of 115, the header's HeightRequest is 40 and group 1 sums
        /// to 200, then the header sits at 115, the first stack at 155, the second stack at 355,
        /// and the button at 355 plus group 2's sum.
        /// </summary>
        protected override void LayoutLabels()
        {
            IDependencyUtils service = DependencyService.Get<IDependencyUtils>();

            double contentsWidth = App.Model.Navigation.ContentsArea.Width;

            var pos = new Point(0, 0);

            DordarioImage imgBackground = (DordarioImage)(mDetailLabels.GetValueOrDefault(LabelId.ImgBackground));
            // Background and description share this one rectangle, so the description text is laid
            // over the image area rather than placed below it.
            Size size = CalcImageSize(320, 115);
            AbsoluteLayout.SetLayoutFlags(imgBackground, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(imgBackground, new Rectangle(pos.X, pos.Y, size.Width, size.Height));


            DordarioLabel lblDescription = (DordarioLabel)(mDetailLabels.GetValueOrDefault(LabelId.LblDescription));
            AbsoluteLayout.SetLayoutFlags(lblDescription, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(lblDescription, new Rectangle(pos.X, pos.Y, size.Width, size.Height));


            Layout lblGroup1 = (Layout)(mDetailLabels.GetValueOrDefault(LabelId.LblGroup1));
            pos.Y += size.Height;

            double heightBase = lblGroup1.HeightRequest;
            // With WidthProportional, a width of 1 spans the full container width while X, Y and
            // height stay absolute.
            AbsoluteLayout.SetLayoutFlags(lblGroup1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(lblGroup1, new Rectangle(pos.X, pos.Y, 1, heightBase));


            Layout lineGroup1 = (Layout)(mDetailLabels.GetValueOrDefault(LabelId.LineGroup1));
            pos.Y += heightBase;
            AbsoluteLayout.SetLayoutFlags(lineGroup1, AbsoluteLayoutFlags.WidthProportional);
            // AutoSize lets the stack measure its own height, but the next Y offset comes from
            // mHeightGroup1, so the two must agree for the stacks not to overlap or leave a gap.
            AbsoluteLayout.SetLayoutBounds(lineGroup1, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));

            pos.Y += mHeightGroup1;

            Layout lineGroup2 = (Layout)(mDetailLabels.GetValueOrDefault(LabelId.LineGroup2));
            AbsoluteLayout.SetLayoutFlags(lineGroup2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(lineGroup2, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));


            Layout lineGroup3 = (Layout)(mDetailLabels.GetValueOrDefault(LabelId.LineGroup3));
            pos.Y += mHeightGroup2;
            AbsoluteLayout.SetLayoutFlags(lineGroup3, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(lineGroup3, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));


            // After this the dictionary is gone, so LayoutLabels can run only once per SetLabels;
            // a second call without rebuilding would dereference null at the first lookup.
            mDetailLabels = null;
        }

        /// <summary>
        /// Raises the IsShouldReturnHomeFromTF flag on the app model before opening the tide
        /// settings screen, so the flag is already set when that screen starts; mWatch must be
        /// non-null here.
        /// </summary>
        private void tapFishPointButton(object aSender, EventArgs aArg)
        {
            App.Model.IsShouldReturnHomeFromTF = true;
            DependencyService.Get<IDependencyUtils>().ShowTideSettingQXVN9(mWatch.Identifier);
        }
    }
}
