/*
 * Builds two guide screens for the QXVN9 watch, each with a single Detail category whose views are
 * placed by hand in an AbsoluteLayout. Both classes follow the same sequence. InitializeView
 * creates the empty Detail content and the mDetailLabels dictionary. SetLabels creates the views,
 * adds them to the Detail layout and records them by LabelId. LayoutLabels reads them back, stacks
 * them top to bottom with a running Y position, sets the Detail layout's total height and then
 * drops the dictionary. The first screen offers a button that opens the mode-customize page; the
 * second offers one that opens the watch's tide setting.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    // QXVN9のみ
    internal class GuideCustomizeClockSettingsQXVN9 : GuideSubPage
    {
        /// <summary>
        /// Only Detail is listed, so Categories returns a one-element list shared by every
        /// instance, and InitializeView supplies content for that same key.
        /// </summary>
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>
        {
            GuideCategoryPage.CateId.Detail
        };
        /// <summary>
        /// Holds the views made in SetLabels, keyed by LabelId, so LayoutLabels can fetch them; it
        /// exists only from InitializeView until the end of LayoutLabels, which sets it to null.
        /// </summary>
        private Dictionary<LabelId, View> mDetailLabels;

        private enum LabelId
        {
            LblDescription,
            BtnCustomize
        }

        protected override string ScreenNameForAnalytics => ScreenNameResources.guide_customizing_the_watch_settings;

        public GuideCustomizeClockSettingsQXVN9()
        {
        }

        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        protected override void InitializeView()
        {
            Title = AppResources.guide_customizing_the_watch_settings;
            // The Detail entry has an empty name and no image (zero position and size, no flags),
            // so everything visible comes from the views added in SetLabels.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>
            {
                {
                    GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent
                    {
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

            // Created here rather than at the declaration because LayoutLabels nulls it, and
            // SetLabels needs a fresh dictionary to add into each time the view is initialized.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        protected override void SetLabels()
        {
            var theme = App.Model.AppTheme();

            // 説明
            var descLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_DescriptionLabel1",
                Margin = new Thickness(15, 30, 15, 15),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
                FontSize = 12,
                LineSpacingExtra = 3.0,
                Text = AppResources.guide_you_can_configure_it_so_only_the_functions_and_displays_you_want_to_use_are_available
            };
            // Views are added to the Detail layout in display order; their positions are set later
            // by LayoutLabels.
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(descLabel);

            // 「機能のカスタマイズ設定」画面に移動ボタン
            var gotoButton = new GoToCustomizeButton
            {
                AutomationId = "ATButton_Customize",
                CaptionAutomationId = "ATLabel_Customize",
                Text = AppResources.guide_to_mode_customization_screen,
                FontSize = 12
            };
            // The enabled state is read once from the connection flag when the view is built;
            // nothing here updates it afterwards.
            gotoButton.IsEnable = App.Model.IsConnected;
            gotoButton.Clicked += CustomizeButton_Clicked;
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(gotoButton);
            
            // Dictionary.Add throws on a repeated key, so SetLabels can run only once per
            // InitializeView.
            mDetailLabels.Add(LabelId.LblDescription, descLabel);
            mDetailLabels.Add(LabelId.BtnCustomize, gotoButton);
        }

        protected override void LayoutLabels()
        {
            var dep = DependencyService.Get<IDependencyUtils>();
            // Wrapped text heights are measured against this width, and a proportional width of 1
            // makes each view span it.
            var areaWidth = App.Model.Navigation.ContentsArea.Width;
            var position = new Point(0, 0);
            double height;

            // 説明文
            var descLabel = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
            // Measured text height at the full contents width; the bounds below use AutoSize, so
            // this value only decides where the button starts.
            height = dep.GetHeight2(descLabel, areaWidth);
            AbsoluteLayout.SetLayoutFlags(descLabel, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(descLabel, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));

            // The 30 and 15 are the label's top and bottom margins, so the button starts right
            // below the margined label; a text height of 60 puts it at Y = 105.
            position.Y += height + 30 + 15;

            // 「機能のカスタマイズ設定」画面に移動ボタン
            var gotoButton = (GoToCustomizeButton)mDetailLabels.GetValueOrDefault(LabelId.BtnCustomize);
            height = 50;
            AbsoluteLayout.SetLayoutFlags(gotoButton, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(gotoButton, new Rectangle(position.X, position.Y, 1, height));
            // Continuing that example, 105 + 50 + 35 = 190 becomes the Detail layout's height.
            position.Y += height + 35;

            // 全体
            var abslayout = mDetailLayouts.GetValueOrDefault(GuideCategoryPage.CateId.Detail);
            AbsoluteLayout.SetLayoutFlags(abslayout, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(abslayout, new Rectangle(0, 0, 1, position.Y));

            // Released once layout is done; a later SetLabels or LayoutLabels needs InitializeView
            // to rebuild it first.
            mDetailLabels = null;
        }

        void CustomizeButton_Clicked(object aSender, EventArgs aArg)
        {
            // The cast requires the sender to be a DordarioCompoundControl, which the handler is
            // wired to in SetLabels; a new customize page is created on each tap.
            OnTapAction((DordarioCompoundControl)aSender, new SettingsModeCustomizePageQXVN9());
        }
    }

    internal class GuideKnowLocationAndFishInfoQXVN9 : GuideSubPage
    {
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>
        {
            GuideCategoryPage.CateId.Detail
        };

        readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

        private Dictionary<LabelId, View> mDetailLabels;

        /// <summary>
        /// Running sum of the HeightRequest of the two step rows, which LayoutLabels uses as the
        /// vertical space taken by groupLayout1.
        /// </summary>
        private double mHeightGroup1;

        /// <summary>
        /// Reset to 0 in SetLabels and added to the running Y before the button; nothing in this
        /// class raises it above 0.
        /// </summary>
        private double mHeightGroup2;

        /// <summary>
        /// Set once by the constructor; its Identifier is passed to the tide setting screen when
        /// the button is tapped.
        /// </summary>
        readonly IWatch mWatch;

        /// <summary>
        /// Keys into mDetailLabels; SetLabels registers seven of them: background, description,
        /// LineGroup1, LineGroup3 and the three notes.
        /// </summary>
        private enum LabelId
        {
            ImgBackground,

            LblDescription,

            LblGroup1,
            LineGroup1,

            LblGroup2,
            LineGroup2,

            LineGroup3, // タイドのボタン

            Separator,

            Note1,
            Note2,
            Note3
        }

        protected override string ScreenNameForAnalytics => ScreenNameResources.guide_200217_03;

        public GuideKnowLocationAndFishInfoQXVN9(IWatch watch)
        {
            mWatch = watch;
        }

        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        protected override void InitializeView()
        {
            Title = AppResources.guide_200217_03;
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>
            {
                {
                    GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent
                    {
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

            mDetailLabels = new Dictionary<LabelId, View>();
        }

        protected override void SetLabels()
        {
            var theme = App.Model.AppTheme();

            // 背景
            var imgBackground = new DordarioImage
            {
                Aspect = Aspect.AspectFit,
                FitSize = DordarioImage.FitSizeFlags.FitWidth,
                Source = "qx_vn9_guide_bg03"
            };
            // Added before the description label, which later gets the same bounds, so the text is
            // drawn over the image.
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(imgBackground);

            // 説明
            var descLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_DescriptionLabel1",
                Margin = new Thickness(15, 0, 15, 0),
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
                FontSize = 12,
                LineSpacingExtra = 3.0,
                MinimumFontSize = 8,
                MaxLines = 4,
                Text = AppResources.guide_200217_12
            };
            // LayoutLabels gives this label the image's fixed rectangle instead of a measured
            // height, so MaxLines caps the text at four lines inside that area.
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(descLabel);

            // 項目１
            mHeightGroup1 = 0; // 高さ加算用
            // Each row's HeightRequest is added to mHeightGroup1. That sum, not a measurement of
            // the stack, positions the button, and with Spacing 0 there is no gap between rows to
            // add.
            var v1group1 = CreateLineDescription("qx_vn9_guide03_img05",
                                         AppResources.guide_number_1, "ATLabel_Title1",
                                         AppResources.guide_set_the_fish_poit_on_the_app, "ATLabel_Detail1");
            mHeightGroup1 += v1group1.HeightRequest;
            var v2group1 = CreateLineDescription("qx_vn9_guide03_img01",
                                         AppResources.guide_number_2, "ATLabel_Title3",
                                         AppResources.guide_200217_13, "ATLabel_Detail3");
            mHeightGroup1 += v2group1.HeightRequest;

            var groupLayout1 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            groupLayout1.Children.Add(v1group1);
            groupLayout1.Children.Add(v2group1);       
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(groupLayout1);

            // タイド設定ボタン
            mHeightGroup2 = 0; // 高さ加算用
            var tButton = new GoToCustomizeButton
            {
                AutomationId = "ATButton_Customize",
                CaptionAutomationId = "ATLabel_Customize",
                Text = AppResources.guide_200217_11,
                Margin = new Thickness(15, 15, 15, 30),
                FontSize = 12
            };
            // As on the other screen, the enabled state is taken from the connection flag once, at
            // build time.
            tButton.IsEnable = App.Model.IsConnected;
            tButton.Clicked += tapFishPointButton;
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(tButton);

            // 注意点
            var noteLabel1 = new NoteLabel
            {
                AutomationId = "ATLabel_Note1",
                Text = ReplaceLineCode(AppResources.guide_the_watch_and_smartphone_must_be_close)
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(noteLabel1);
            var noteLabel2 = new NoteLabel
            {
                AutomationId = "ATLabel_Note2",
                Text = ReplaceLineCode(AppResources.guide_turn_the_positioning_information_service_of_the_smartphone_on)
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(noteLabel2);
            var noteLabel3 = new NoteLabel
            {
                AutomationId = "ATLabel_Note3",
                Text = ReplaceLineCode(AppResources.guide_this_function_cannot_be_used)
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(noteLabel3);

            // Each key is added once; a second SetLabels without InitializeView would throw on the
            // repeated keys.
            mDetailLabels.Add(LabelId.ImgBackground, imgBackground);
            mDetailLabels.Add(LabelId.LblDescription, descLabel);
            mDetailLabels.Add(LabelId.LineGroup1, groupLayout1);
            mDetailLabels.Add(LabelId.Note1, noteLabel1);
            mDetailLabels.Add(LabelId.Note2, noteLabel2);
            mDetailLabels.Add(LabelId.Note3, noteLabel3);
            mDetailLabels.Add(LabelId.LineGroup3, tButton);
        }

        protected override void LayoutLabels()
        {
            var dep = DependencyService.Get<IDependencyUtils>();
            var areaWidth = App.Model.Navigation.ContentsArea.Width;
            var position = new Point(0, 0);
            double height;

            // 背景1
            var imgBackground = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgBackground);
            // The image and the description label both get this size at the same origin, so Y
            // advances by only one imgSize.Height for the pair.
            var imgSize = CalcImageSize(320, 115);
            AbsoluteLayout.SetLayoutFlags(imgBackground, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(imgBackground, new Rectangle(position.X, position.Y, imgSize.Width, imgSize.Height));

            // 説明文
            var label = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
            AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(label, new Rectangle(position.X, position.Y, imgSize.Width, imgSize.Height));
            position.Y += imgSize.Height;

            // 項目１と２
            var layout1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup1);
            AbsoluteLayout.SetLayoutFlags(layout1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(layout1, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));
            // Advances by the summed row heights rather than a measured size, since the stack's
            // bounds use AutoSize.
            position.Y += mHeightGroup1;

            // The cast requires GoToCustomizeButton to be a Layout; the button's top is the Y just
            // after the step rows plus mHeightGroup2.
            var button1 = (Layout)mDetailLabels.GetValueOrDefault(LabelId.LineGroup3);
            position.Y += mHeightGroup2;
            AbsoluteLayout.SetLayoutFlags(button1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(button1, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));

            // Note1
            var note1 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note1);
            // A fixed 80-unit step from the button's top to the first note, not a measured button
            // height. Example from Y0: note1 at Y0+80; with note heights 40, 30 and 20, note2
            // lands at Y0+135, note3 at Y0+180, and the page height becomes Y0+235.
            position.Y += 80;
            height = dep.GetHeight2(note1, areaWidth);
            AbsoluteLayout.SetLayoutFlags(note1, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(note1, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));

            // Note2
            var note2 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note2);
            // Each note starts 15 below the bottom of the previous note's measured text.
            position.Y += height + 15;
            height = dep.GetHeight2(note2, areaWidth);
            AbsoluteLayout.SetLayoutFlags(note2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(note2, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));

            // Note3
            var note3 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Note3);
            // The step to Note3 uses the height measured for Note2.
            position.Y += height + 15;
            var height3 = dep.GetHeight2(note3, areaWidth);
            AbsoluteLayout.SetLayoutFlags(note3, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(note3, new Rectangle(position.X, position.Y, 1, AbsoluteLayout.AutoSize));
            // height now holds the page total: the last note's bottom plus 35.
            height = position.Y + height3 + 35;

            // 全体
            AbsoluteLayout abslayout = mDetailLayouts[GuideCategoryPage.CateId.Detail];
            AbsoluteLayout.SetLayoutFlags(abslayout, AbsoluteLayoutFlags.WidthProportional);
            // The Detail layout spans the full width and exactly the computed total height.
            AbsoluteLayout.SetLayoutBounds(abslayout, new Rectangle(0, 0, 1, height));

            // Released after layout, so InitializeView must run again before SetLabels can be
            // repeated.
            mDetailLabels = null;
        }

        void tapFishPointButton(object aSender, EventArgs aArg)
        {
            // The flag is set on the shared App.Model before the tide setting screen is shown.
            App.Model.IsShouldReturnHomeFromTF = true;
            // Uses the watch given to the constructor, so a null watch fails here only when the
            // button is tapped.
            DependencyService.Get<IDependencyUtils>().ShowTideSettingQXVN9(mWatch.Identifier);
        }
    }
}
