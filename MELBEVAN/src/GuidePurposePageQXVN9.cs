/*
 * Builds the top menu of the guide as one Detail category whose content is a vertical stack of
 * four line buttons, each with an image, a title and a description taken from the resources.
 * SetLabels builds and registers that stack, and LayoutLabels stretches it to full width, calls
 * SwitchCategoryDetail and then discards the lookup dictionary. Each button's click handler passes
 * the tapped control and a newly created sub-page to OnTapAction. The watch given to the
 * constructor is handed on to the two sub-pages that take one, and the small overrides return
 * fixed values that the base category page reads.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SyraZo;
using BraroVex;
using MELBEVAN.Resx;


namespace MELBEVAN
{
    class GuidePurposePageQXVN9 : GuideCategoryPage
    {
        //--------------------------------------------------
        // DATA TYPES
        //--------------------------------------------------
         enum LabelId
        {
            Top_Button,
        }


        //--------------------------------------------------
        // STATIC FIELDS
        //--------------------------------------------------
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>
        {
            GuideCategoryPage.CateId.Detail,
        };


        /// <summary>
        /// The single watch mode that WatchModes reports to the base page for this menu.
        /// </summary>
        private static readonly WatchView.WatchMode[] mWatchModes = new WatchView.WatchMode[]
        {
            WatchView.WatchMode.GuideCategory
        };


        //--------------------------------------------------
        // FIELDS
        //--------------------------------------------------
        protected IWatch mWatch;
        /// <summary>
        /// Maps each LabelId to its built view from SetLabels until LayoutLabels reads it and sets
        /// the field to null.
        /// </summary>
        private Dictionary<LabelId, View> mDetailLabels;
        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();


        //--------------------------------------------------
        // CONSTRUCTOR
        //--------------------------------------------------
        public GuidePurposePageQXVN9(IWatch watch, ShowType aShowType) : base(aShowType)
        {
            mWatch = watch;
        }


        //--------------------------------------------------
        // ABSTRACT METHODS
        //--------------------------------------------------
        protected override List<CateId> Categories() { return mCategories; }
        protected override WatchView.WatchMode[] WatchModes() { return mWatchModes; }


        /// <summary>
        /// Fixed height of 737 for the detail view, in the same layout units as the stack padding
        /// and image sizes below.
        /// </summary>
        protected override double DetailViewHeight()
        {
            return 737;
        }

        
        /// <summary>
        /// This override and the three after it return constants (0.5, row 0, column 0, font size
        /// 0) that the base page reads for its category bar.
        /// </summary>
        protected override double CategoryBarHeight()
        {
            return 0.5;
        }


        protected override int CategoryBarColumn()
        {
            return 0;
        }


        protected override int CategoryBarRow()
        {
            return 0;
        }


        protected override double CategoryFontSize()
        {
            return 0;
        }


        protected override void InitializeView()
        {
            // ImagePosX 0.5 under XProportional centres the 320 by 362 image horizontally, while
            // ImagePosY 0 stays an absolute offset from the top.
            mGuideContent = new Dictionary<CateId,GuideCategoryPage.GuideContent>
            {
                {CateId.Detail, new GuideCategoryPage.GuideContent() {
                        CategoryName = "Top",
                        ImageSourceName = "qx_vn8_guide_watch_base",
                        ImagePosX = 0.5,
                        ImagePosY = 0,
                        ImageWidth = 320,
                        ImageHeight = 362,
                        LayoutFlags = AbsoluteLayoutFlags.XProportional
                    }
                },
            };

            // Must exist before SetGuideLabels_Top adds the stack to it under Top_Button.
            mDetailLabels = new Dictionary<LabelId, View>();
        }


        protected override void SetLabels()
        {
            SetGuideLabels_Top();
        }


        /// <summary>
        /// Needs SetLabels to have run first; since the dictionary is cleared at the end, a second
        /// layout pass without InitializeView would fail on the lookup.
        /// </summary>
        protected override void LayoutLabels()
        {
            StackLayout topSLineButton = (StackLayout)(mDetailLabels.GetValueOrDefault(LabelId.Top_Button));

            AbsoluteLayout.SetLayoutFlags(topSLineButton, AbsoluteLayoutFlags.WidthProportional);
            // Width 1 under WidthProportional spans the full container width, and AutoSize takes
            // the height from the stack's own content.
            AbsoluteLayout.SetLayoutBounds(topSLineButton, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));

            // SwitchCategoryDetail runs after the stack is positioned and before the dictionary is
            // dropped.
            SwitchCategoryDetail(false);
            mDetailLabels = null;
        }


        /// <summary>
        /// Each button is created and its click handler wired before the stack is built, so the
        /// handlers are attached to the same controls that appear on screen.
        /// </summary>
        private void SetGuideLabels_Top()
        {
            var theme = App.Model.AppTheme();
            DordarioSettingLineButton lineButton1 = CreateLineButton("qx_vn9_guide_image01",
                AppResources.guide_200217_01,
                "ATLabel_TitleLabel1",
                AppResources.guide_200217_02,
                "ATLabel_DescriptionLabel1");
            lineButton1.Clicked += TopButton1_Clicked;

            DordarioSettingLineButton lineButton2 = CreateLineButton("qx_vn9_guide_image02",
                AppResources.guide_return_to_registered_location,
                "ATLabel_TitleLabel2",
                AppResources.guide_after_registering_a_point_you_have_visited_this_function,
                "ATLabel_DescriptionLabel2");
            lineButton2.Clicked += TopButton2_Clicked;

            DordarioSettingLineButton lineButton3 = CreateLineButton("qx_vn9_guide_image03",
                AppResources.guide_200217_03,
                "ATLabel_TitleLabel3",
                AppResources.guide_200217_04,
                "ATLabel_DescriptionLabel3");
            lineButton3.Clicked += TopButton3_Clicked;

            DordarioSettingLineButton lineButton4 = CreateLineButton("qx_vn9_guide_image04",
                AppResources.guide_customizing_the_watch_settings,
                "ATLabel_TitleLabel4",
                AppResources.guide_the_mode_and_display_settings_can_be_customized,
                "ATLabel_DescriptionLabel4");
            lineButton4.Clicked += TopButton4_Clicked;

            // The padding puts 30 above the first button and 300 below the last, with 10 between
            // buttons, on the theme's category button background.
            var topStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_BUTTON),
                Padding = new Thickness(0, 30, 0, 300),
                Spacing = 10,
                Children =
                {
                    lineButton1,
                    lineButton2,
                    lineButton3,
                    lineButton4
                }
            };

            mDetailLayouts[CateId.Detail].Children.Add(topStackLayout);

            mDetailLabels.Add(LabelId.Top_Button, topStackLayout);
        }


         //--------------------------------------------------
        // EVENT HANDLERS
        //--------------------------------------------------
        private void TopButton1_Clicked(object aSender, System.EventArgs aArg)
        {
            // The sender is cast to DordarioCompoundControl, so these handlers must stay attached
            // only to controls of that type.
            OnTapAction((DordarioCompoundControl)aSender, new GuideKnowWhenToCatchPageQXVN9(mWatch));
        }


        /// <summary>
        /// Opens its sub-page without the watch, as does the fourth button; only the first and
        /// third sub-pages receive mWatch.
        /// </summary>
        private void TopButton2_Clicked(object aSender, System.EventArgs aArg)
        {
            OnTapAction((DordarioCompoundControl)aSender, new GuideReturnRecordPlaceQXVN9());
        }


        private void TopButton3_Clicked(object aSender, System.EventArgs aArg)
        {
            OnTapAction((DordarioCompoundControl)aSender, new GuideKnowLocationAndFishInfoQXVN9(mWatch));
        }


        private void TopButton4_Clicked(object aSender, System.EventArgs aArg)
        {
            OnTapAction((DordarioCompoundControl)aSender, new GuideCustomizeClockSettingsQXVN9());
        }
    }
}
