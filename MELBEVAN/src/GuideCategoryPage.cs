/*
 * Builds the guide page for a watch: a horizontally scrolling bar of category tabs on top and,
 * below it, a scrolling detail area holding an optional watch view and one hidden layout per
 * category. A static factory picks the model-specific subclass, whose overrides supply the
 * category list, watch modes, sizes and guide content. A tap on a tab reaches OnChangeButtonState,
 * because this page is the tabs' radio group. That method centres the tab in the bar and calls
 * SwitchCategory, which recolours the tabs, updates mCateSelectIndex and then shows the matching
 * detail layout. Categories() is indexed by position throughout, so its order must match
 * WatchModes() and stay the same between calls.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    internal static class DictionaryExtensions
    {
        /// <summary>
        /// Returns default(TValue) for a null or empty dictionary or a missing key, so for a
        /// reference-type value the caller gets null instead of an exception.
        /// </summary>
        internal static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key)
        {
            if (source == null || source.Count == 0) return default(TValue);
            if (source.TryGetValue(key, out TValue value)) return value;
            return default(TValue);
        }
    }

    internal abstract class GuideCategoryPage : GarrezoAppPage, IRadioGroupObserver
    {

        /// <summary>
        /// Chooses how the page is presented and dismissed: ModalSlideUp adds a close image to the
        /// navigation bar and pops with the slide-down animation, while Push uses a plain pop.
        /// </summary>
        internal enum ShowType
        {
            ModalSlideUp = 0,
            Push = 1,
        };

        /// <summary>
        /// Identifies a guide category; the numeric value is appended to the tab automation ids, so
        /// Timer yields ATLabel_Cate4 and ATCheckbox_Cate4.
        /// </summary>
        internal enum CateId
        {
            Detail = 0,
            TimeMode = 1,
            WorldTime = 2,
            StopWatch = 3,
            Timer = 4,
            Alarm = 5,
            AltitudeMeasurement = 6,
            TemperatureMeasurement = 7,
            Fish = 8,
        };

        internal enum GuideType
        {
            Defult = 0,
            Purpose = 1,
        };

        /// <summary>
        /// Describes one category: its tab text and the background image of its detail layout. The
        /// four image numbers become the Rectangle passed to SetLayoutBounds, read as absolute
        /// units or as fractions according to LayoutFlags.
        /// </summary>
        internal class GuideContent
        {
            internal string CategoryName { get; set; }
            private DordarioLabel.DordarioLabelFontFamily nonJapaneseFontFamilyForCategory;
            internal DordarioLabel.DordarioLabelFontFamily NonJapaneseFontFamilyForCategory { get { return nonJapaneseFontFamilyForCategory; } }

            internal string ImageSourceName { get; set; }
            internal double ImagePosX { get; set; }
            internal double ImagePosY { get; set; }
            internal double ImageWidth { get; set; }
            internal double ImageHeight { get; set; }
            internal AbsoluteLayoutFlags LayoutFlags { get; set; }
        }

        /// <summary>
        /// Fixed at construction; OnBackButtonPressed reads it to choose the pop animation.
        /// </summary>
        private ShowType mShowType;

        /// <summary>
        /// Category content keyed by id, read while building both the tab bar and the detail
        /// layouts, so it needs an entry for every id in Categories().
        /// </summary>
        protected Dictionary<CateId, GuideContent> mGuideContent;
        /// <summary>
        /// Optional; when null it is not added to the detail area and watch mode changes are
        /// skipped. Cleared when the page is left backwards.
        /// </summary>
        protected WatchView mWatchView;
        /// <summary>
        /// One initially hidden layout per category; once a switch completes, only the selected one
        /// is left visible.
        /// </summary>
        protected Dictionary<CateId, AbsoluteLayout> mDetailLayouts;

        /// <summary>
        /// Index into Categories() of the selected tab. It starts at 0, so the first category is
        /// shown initially and SwitchCategory(0) before any other switch does nothing.
        /// </summary>
        private int mCateSelectIndex;

        /// <summary>
        /// Filled in CategoryBarLayout; the labels and their tab containers are recoloured together
        /// whenever the selection changes.
        /// </summary>
        protected Dictionary<CateId, DordarioLabel> mCategoryLabels;
        protected Dictionary<CateId, DordarioCheckboxContainer> mCategoryItems;
        /// <summary>
        /// Background image of each category's detail layout, created hidden; it is protected, so
        /// subclasses can reach it.
        /// </summary>
        protected Dictionary<CateId, View> mDetailBackground;

        /// <summary>
        /// Set only by OnBackButtonPressed, so OnDisappearingFinished can tell leaving backwards
        /// apart from being covered by a pushed page.
        /// </summary>
        private bool mIsBackToPrevPage;

        /// <summary>
        /// Kept so OnChangeButtonState can scroll the tab bar.
        /// </summary>
        private ScrollView mCategoryBar;

        protected override string ScreenNameForAnalytics
        {
            get { return ScreenNameResources.guide; }
        }

        protected abstract void SetLabels();
        protected abstract void LayoutLabels();
        protected abstract void InitializeView();
        
        /// <summary>
        /// Called repeatedly and indexed by position, so it must return the same ids in the same
        /// order each time. It must also hold no duplicates, since each id is used as a
        /// Dictionary.Add key and Add throws on a repeated key.
        /// </summary>
        protected abstract List<CateId> Categories();
        /// <summary>
        /// Read at mCateSelectIndex, so entry i is the watch mode for Categories()[i].
        /// </summary>
        protected abstract WatchView.WatchMode[] WatchModes();

        protected abstract double DetailViewHeight();
        protected abstract double CategoryBarHeight();
        /// <summary>
        /// Column and row counts multiply into the number of tab slots; tabs past that count start
        /// hidden.
        /// </summary>
        protected abstract int CategoryBarColumn();
        protected abstract int CategoryBarRow();
        protected abstract double CategoryFontSize();

        /// <summary>
        /// Uses Push presentation and the default guide type.
        /// </summary>
        public static GuideCategoryPage Create(IWatch aWatch)
        {
            return Create(aWatch.WatchModel, ShowType.Push);
        }
        public static GuideCategoryPage Create(WatchConstants.WatchModel aWatchModel, ShowType aShowType)
        {
            return Create(aWatchModel, aShowType, GuideType.Defult);
        }
        /// <summary>
        /// The watch model alone selects the subclass; any model other than QXVN9 gets the QXVN8
        /// page.
        /// </summary>
        public static GuideCategoryPage Create(WatchConstants.WatchModel aWatchModel, ShowType aShowType, GuideType aGuideType)
        {
            switch (aWatchModel)
            {
                case WatchConstants.WatchModel.QXVN8:
                    return new GuideCategoryPageQXVN8(aShowType);

                case WatchConstants.WatchModel.QXVN9:
                    return new GuideCategoryPageQXVN9(aShowType);

                default:
                    return new GuideCategoryPageQXVN8(aShowType);
            }
        }

        /// <summary>
        /// InitializePage calls the abstract members from here, so subclass overrides run before
        /// the subclass constructor body has executed.
        /// </summary>
        protected GuideCategoryPage(ShowType aShowType)
        {
            InitializePage(aShowType);
        }

        /// <summary>
        /// It sums the tab widths up to and including the tapped tab, then subtracts half that
        /// tab's width to reach its centre and half the screen width so that centre lands
        /// mid-screen. The result is clamped to the scrollable range. Example with tabs 100, 120
        /// and 80 wide on a 200 wide screen, tapping the second: 220 - 60 - 100 = 60, within
        /// 0..100, so the bar scrolls to 60. Tapping the first gives 100 - 50 - 100 = -50, which is
        /// clamped to 0.
        /// </summary>
        public void OnChangeButtonState(IRadioGroupProperty aCheckBox)
        {
            int targetIndex = -1;
            // ターゲットのインデックスを取得し、現在選択しているタグよりの位置に移動する
            double scrollPos = 0;
            double screenWidth = App.Model.Navigation.ContentsArea.Width;
            foreach (CateId val in Categories())
            {
                scrollPos += mCategoryItems[val].Width;
                if (aCheckBox.Equals(mCategoryItems[val]))
                {
                    targetIndex = Categories().IndexOf(val);
                    scrollPos -= mCategoryItems[val].Width / 2.0f;
                    break;
                }
            }
            // 画面の中央にスクロールバーが来るように調整する
            scrollPos -= screenWidth / 2.0f;

            // The total tab width sets the right-hand limit: scrolling beyond allItemWidth -
            // screenWidth would show empty space past the last tab.
            double allItemWidth = 0.0f;
            foreach (CateId val in Categories())
            {
                allItemWidth += this.mCategoryItems[val].Width;
            }

            if (scrollPos < 0)
            {
                scrollPos = 0;
            }
            if (scrollPos > allItemWidth - screenWidth)
            {
                scrollPos = (allItemWidth - screenWidth);
            }


            // The scroll is started but not awaited, so the category switch below runs while it
            // animates.
            mCategoryBar.ScrollToAsync(scrollPos, mCategoryBar.Y, true);

            SwitchCategory(targetIndex, true);
        }


        /// <summary>
        /// Order matters: the dictionaries exist before InitializeView, the content is built before
        /// LayoutLabels, and the final SwitchCategoryDetail(false) shows only the category at index
        /// 0, without fading.
        /// </summary>
        private void InitializePage(ShowType aShowType)
        {
            CasioTheme theme = App.Model.AppTheme();

            // set show type ( Modal / Push )
            mShowType = aShowType;

            // set NavigationBar Title / Close button
            Title = AppResources.guide;

            // initialize data structure
            mCategoryLabels = new Dictionary<CateId, DordarioLabel>();
            mCategoryItems = new Dictionary<CateId, DordarioCheckboxContainer>();
            mDetailLayouts = new Dictionary<CateId, AbsoluteLayout>();
            mDetailBackground = new Dictionary<CateId, View>();

            // InitializeContentLayout reads mGuideContent and mWatchView, so they need to be set
            // by this point.
            InitializeView();

            if (mShowType == ShowType.ModalSlideUp)
            {
                NavigationBar.LeftImage = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_CLOSE);
            }

            // Subscribed for both presentation styles; OnBackButtonPressed removes it again.
            NavigationBar.LeftButtonTapped += NavigationBar_LeftButtonTapped;

            Content = InitializeContentLayout();
            // Postwork for fast creration page.
            LayoutLabels();
            // Initialize animation settings.
            SwitchCategoryDetail(false);
        }

        /// <summary>
        /// Stacks three children: a full-size background, the tab bar across the full width at the
        /// top with an absolute height of CategoryBarHeight(), and the detail scroll view below the
        /// bar filling the rest. With a contents height of 600 and a bar of 44, the detail area
        /// starts at y 44 and is 556 high.
        /// </summary>
        private AbsoluteLayout InitializeContentLayout()
        {
            double pageHeight = App.Model.Navigation.ContentsArea.Height;
            double cateHeight = CategoryBarHeight();

            // Background
            View background = AppModel.CreateBackgroundView();
            AbsoluteLayout.SetLayoutFlags(background, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(background, new Rectangle(0, 0, 1, 1));

            // Category bar
            mCategoryBar = CategoryBarLayout();
            AbsoluteLayout.SetLayoutFlags(mCategoryBar, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mCategoryBar, new Rectangle(0, 0, 1, cateHeight));

            // Detail layout
            double detailHeight = this.DetailViewHeight();
            AbsoluteLayout watch_layout = new AbsoluteLayout() { HorizontalOptions = LayoutOptions.FillAndExpand };
            // The watch view goes in first, so category layouts added after it are drawn on top of
            // it.
            if (mWatchView != null)
            {
                watch_layout.Children.Add(mWatchView);
            }

            // Each category layout is added hidden at the top of watch_layout with a height of
            // DetailViewHeight(). All of them overlap, so visibility alone decides which one is
            // seen.
            foreach (CateId cate in Categories())
            {
                AbsoluteLayout guide_cate = new AbsoluteLayout() { IsVisible = false };
                mDetailLayouts.Add(cate, guide_cate);

                GuideContent detailContent = mGuideContent.GetValueOrDefault(cate);
                DordarioImage detailBackground = new DordarioImage() { Source = detailContent.ImageSourceName, IsVisible = false };
                AbsoluteLayout.SetLayoutFlags(detailBackground, detailContent.LayoutFlags);
                AbsoluteLayout.SetLayoutBounds(detailBackground, new Rectangle(detailContent.ImagePosX, detailContent.ImagePosY, detailContent.ImageWidth, detailContent.ImageHeight));
                mDetailBackground.Add(cate, detailBackground);

                guide_cate.Children.Add(detailBackground);

                AbsoluteLayout.SetLayoutFlags(guide_cate, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(guide_cate, new Rectangle(0, 0, 1, detailHeight));

                watch_layout.Children.Add(guide_cate);
            }

            // Runs after the detail layouts exist and after CategoryBarLayout has filled
            // mCategoryLabels and mCategoryItems.
            this.SetLabels();

            ScrollView detailLayout = new ScrollView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_BACKGROUND),
                Content = watch_layout,
            };

            AbsoluteLayout.SetLayoutFlags(detailLayout, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(detailLayout, new Rectangle(0, cateHeight, 1, pageHeight - cateHeight));

            AbsoluteLayout contentLayout = new AbsoluteLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
            contentLayout.Children.Add(background);
            contentLayout.Children.Add(mCategoryBar);
            contentLayout.Children.Add(detailLayout);

            return contentLayout;
        }

        /// <summary>
        /// Lays the tabs out in one row from left to right. Each tab is 30 high and as wide as its
        /// label's measured text plus 30, and is placed at the running x position. Every tab after
        /// the first gets a 0.5-wide separator at its left edge. For labels measuring 50 and 70,
        /// the tabs sit at x 0 (80 wide) and x 80 (100 wide), with the separator at x 80.
        /// </summary>
        protected virtual ScrollView CategoryBarLayout()
        {
            double rowHeight = this.CategoryBarHeight();
            int aiConfigCol = this.CategoryBarColumn();
            int aiConfigRow = this.CategoryBarRow();

            int iConfigCount = aiConfigCol * aiConfigRow;
            double fontSize = this.CategoryFontSize();
            double xPos = 0;

            AbsoluteLayout cateGroup = new AbsoluteLayout()
            {
                HeightRequest = rowHeight,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            TabBarScrollView category_scroll = new TabBarScrollView()
            {
                Content = cateGroup,
                Orientation = ScrollOrientation.Horizontal,
            };

            // With no configured slots, only the background colour is set and no tabs are created,
            // which leaves mCategoryLabels and mCategoryItems empty.
            if (iConfigCount <= 0)
            {
                CasioTheme theme = App.Model.AppTheme();
                cateGroup.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
            }
            else
            {
                CasioTheme theme = App.Model.AppTheme();
                cateGroup.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
                category_scroll.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
                int i = 0;
                foreach (CateId cate in Categories())
                {
                    DordarioLabel cateTita = new DordarioLabel()
                    {
                        AutomationId = "ATLabel_Cate" + ((int)cate).ToString(),
                        Text = this.mGuideContent[cate].CategoryName,
                        TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                        NonJapaneseFontFamily = this.mGuideContent[cate].NonJapaneseFontFamilyForCategory,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        FontSize = fontSize
                    };
                    AbsoluteLayout.SetLayoutFlags(cateTita, AbsoluteLayoutFlags.SizeProportional);
                    AbsoluteLayout.SetLayoutBounds(cateTita, new Rectangle(0, 0, 1, 1));
                    mCategoryLabels.Add(cate, cateTita);

                    // RadioGroup = this routes the tab's state changes to OnChangeButtonState.
                    DordarioCheckboxContainer cateItem = new DordarioCheckboxContainer()
                    {
                        AutomationId = "ATCheckbox_Cate" + ((int)cate).ToString(),
                        StateMode = CheckBoxMode.Radio,
                        RadioGroup = this,
                        Children = { cateTita }
                    };

                    double posx = 0;
                    double posy = 0;
                    int idx = i;
                    if (idx < iConfigCount)
                    {
                        if (aiConfigCol > 1)
                        {
                            posx = ((double)(idx % aiConfigCol) / (aiConfigCol - 1));
                        }

                        if (aiConfigRow > 1)
                        {
                            posy = ((double)(idx / aiConfigCol) / (aiConfigRow - 1));
                        }
                    }
                    else
                    {
                        // Tabs past the col × row count still get a width and position but start
                        // hidden; SwitchCategorySelector makes a tab visible when it is selected.
                        cateItem.IsVisible = (false);
                    }
                    // GetWidth measures the text here because WidthRequest is left unset on this
                    // label; the 30 is padding added around the text.
                    double catefontWidth = GetWidth(cateTita) + 30;

                    AbsoluteLayout.SetLayoutFlags(cateItem, AbsoluteLayoutFlags.None);
                    AbsoluteLayout.SetLayoutBounds(cateItem, new Rectangle(xPos, 0, catefontWidth, 30));

                    mCategoryItems.Add(cate, cateItem);
                    cateGroup.Children.Add(cateItem);

                    if (i > 0)
                    {
                        DordarioSeparator separator = new DordarioSeparator();
                        AbsoluteLayout.SetLayoutFlags(separator, AbsoluteLayoutFlags.None);
                        AbsoluteLayout.SetLayoutBounds(separator, new Rectangle(xPos, 0, 0.5, rowHeight));
                        cateGroup.Children.Add(separator);
                    }

                    ++i;
                    xPos = xPos + catefontWidth;
                }
            }
            return category_scroll;
        }

        /// <summary>
        /// Builds a settings-style row: the image at the top-left at its natural size, and a title
        /// above a description, inset 90 from the left and 15 from the right and centred
        /// vertically. sizeWidth equals the width left between those margins, so with 375 wide
        /// contents the text is fitted to 270.
        /// </summary>
        protected DordarioSettingLineButton CreateLineButton(string aImage, string aTitle, string aTitleAutomationId, string aDescription, string aDescriptionAutomationId)
        {
            double sizeWidth = App.Model.Navigation.ContentsArea.Width - 90 - 15;
            CasioTheme theme = App.Model.AppTheme();

            DordarioImage image = new DordarioImage() { Source = aImage };
            AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel title = new DordarioLabel()
            {
                AutomationId = aTitleAutomationId,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_HIRA_W6),
                TextColor = theme.GetTextColor(DordarioSettingLineButton.ThemeKey),
                FontSize = 13.0f,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Text = aTitle,
            };
            GarrezoAppPage.FitFontSize(title, sizeWidth, 2, 10, true);

            DordarioLabel description = new DordarioLabel()
            {
                AutomationId = aDescriptionAutomationId,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(DordarioSettingLineButton.ThemeKey),
                FontSize = 12.0f,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineSpacingExtra = 3,
                Text = aDescription,
            };
            GarrezoAppPage.FitFontSize(description, sizeWidth, 3, 9, true);

            StackLayout stackLayout = new StackLayout
            {
                Children = { title, description },
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(90, 0, 15, 0),
                Spacing = 10,
            };

            AbsoluteLayout.SetLayoutFlags(stackLayout, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(stackLayout, new Rectangle(0, 0.5f, 1, AbsoluteLayout.AutoSize));

            DordarioSettingLineButton button = new DordarioSettingLineButton() { HorizontalOptions = LayoutOptions.FillAndExpand };
            button.Children.Add(image);
            button.Children.Add(stackLayout);
            return button;
        }

        /// <summary>
        /// Converts a position measured from a horizontal origin at mid-screen and a vertical
        /// origin at aYOffset into the top-left point that AbsoluteLayout expects. Here aX is how
        /// far the element's right edge lies right of centre, and aY how far its top edge lies
        /// above aYOffset. With a 375 wide screen, aX 50, width 40, aYOffset 200 and aY 30, the
        /// point is (197.5, 170).
        /// </summary>
        internal static Point ToScreenPositonTopRight(double aYOffset, double aX, double aY, double aSizeWidth, double aSizeHeight)
        {
            double screenCenterX = App.Model.Navigation.ContentsArea.Width / 2.0f;
            double screenCenterY = aYOffset;

            // UI Buttonを画面の中心を原点に配置するが、Watchから見た場合に左が大きいことと、Button位置はCenter座標で計算している事、更にSetLayoutBoundsが引数でとるのはLeftTop座標になる為、
            // AbsoluteLayoutに指定するrectangleの計算は以下のようになる。
            double screen_pos_x = screenCenterX + aX - aSizeWidth;
            double screen_pos_y = screenCenterY - aY;

            return new Point(screen_pos_x, screen_pos_y);
        }
        /// <summary>
        /// Same origin, but aX is how far the left edge lies left of centre and aY how far the top
        /// edge lies above aYOffset. With a 375 wide screen, aX 50, aYOffset 200 and aY 30, this
        /// gives (137.5, 170).
        /// </summary>
        internal static Point ToScreenPositonTopLeft(double aYOffset, double aX, double aY, double aSizeWidth, double aSizeHeight)
        {
            double screenCenterX = App.Model.Navigation.ContentsArea.Width / 2.0f;
            double screenCenterY = aYOffset;

            // UI Buttonを画面の中心を原点に配置するが、Watchから見た場合に左が大きいことと、Button位置はCenter座標で計算している事、更にSetLayoutBoundsが引数でとるのはLeftTop座標になる為、
            // AbsoluteLayoutに指定するrectangleの計算は以下のようになる。
            double screen_pos_x = screenCenterX - aX;
            double screen_pos_y = screenCenterY - aY;

            return new Point(screen_pos_x, screen_pos_y);
        }
        /// <summary>
        /// Puts the right edge aX right of centre and the bottom edge aY below aYOffset, hence both
        /// sizes are subtracted. With aX 50, aY 30, a size of 40 by 20, aYOffset 200 and a 375 wide
        /// screen, this gives (197.5, 210).
        /// </summary>
        internal static Point ToScreenPositonBottomRight(double aYOffset, double aX, double aY, double aSizeWidth, double aSizeHeight)
        {
            double screenCenterX = App.Model.Navigation.ContentsArea.Width / 2.0f;
            double screenCenterY = aYOffset;

            // UI Buttonを画面の中心を原点に配置するが、Watchから見た場合に左が大きいことと、Button位置はCenter座標で計算している事、更にSetLayoutBoundsが引数でとるのはLeftTop座標になる為、
            // AbsoluteLayoutに指定するrectangleの計算は以下のようになる。
            double screen_pos_x = screenCenterX + aX - aSizeWidth;
            double screen_pos_y = screenCenterY + aY - aSizeHeight;

            return new Point(screen_pos_x, screen_pos_y);
        }
        /// <summary>
        /// Puts the left edge aX left of centre and the bottom edge aY below aYOffset.
        /// </summary>
        internal static Point ToScreenPositonBottomLeft(double aYOffset, double aX, double aY, double aSizeWidth, double aSizeHeight)
        {
            double screenCenterX = App.Model.Navigation.ContentsArea.Width / 2.0f;
            double screenCenterY = aYOffset;

            // UI Buttonを画面の中心を原点に配置するが、Watchから見た場合に左が大きいことと、Button位置はCenter座標で計算している事、更にSetLayoutBoundsが引数でとるのはLeftTop座標になる為、
            // AbsoluteLayoutに指定するrectangleの計算は以下のようになる。
            double screen_pos_x = screenCenterX - aX;
            double screen_pos_y = screenCenterY + aY - aSizeHeight;

            return new Point(screen_pos_x, screen_pos_y);
        }
        /// <summary>
        /// Centres the element horizontally on the screen and puts its bottom edge aY below
        /// aYOffset; a 100 wide element on a 375 wide screen starts at x 137.5.
        /// </summary>
        internal static Point ToScreenPositonBottomCenter(double aYOffset, double aY, double aSizeWidth, double aSizeHeight)
        {
            double screenCenterX = App.Model.Navigation.ContentsArea.Width / 2.0f;
            double screenCenterY = aYOffset;

            // UI Buttonを画面の中心を原点に配置するが、Watchから見た場合に左が大きいことと、Button位置はCenter座標で計算している事、更にSetLayoutBoundsが引数でとるのはLeftTop座標になる為、
            // AbsoluteLayoutに指定するrectangleの計算は以下のようになる。
            double screen_pos_x = screenCenterX - (aSizeWidth / 2.0f);
            double screen_pos_y = screenCenterY + aY - aSizeHeight;

            return new Point(screen_pos_x, screen_pos_y);
        }

        /// <summary>
        /// A null page means go back; any other page is pushed on top, which leaves
        /// mIsBackToPrevPage false so this page's content survives.
        /// </summary>
        protected void OnTapAction(DordarioCompoundControl tapped_control, GarrezoAppPage next_page)
        {
            if (next_page == null) { this.Navigation.Pop(); }
            else { this.Navigation.Push(next_page); }
        }

        /// <summary>
        /// Does nothing when the index is already selected. The selector runs first because it
        /// stores the new mCateSelectIndex, which SwitchCategoryDetail then reads.
        /// </summary>
        protected void SwitchCategory(int aSelectIndex, bool aAnimate)
        {
            if (aSelectIndex != mCateSelectIndex)
            {
                SwitchCategorySelector(aSelectIndex);

                SwitchCategoryDetail(aAnimate);

                // reset connection timer
                this.KeepConnection();
            }
        }


        /// <summary>
        /// Stores the index, then recolours every tab so that only the one at that index is
        /// highlighted. It also forces that tab visible, in case it started hidden beyond the
        /// configured slot count.
        /// </summary>
        protected void SwitchCategorySelector(int aCateSelectIndex)
        {
            CasioTheme theme = App.Model.AppTheme();
            Color labelTextOn = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_ON);
            Color labelTextOff = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE);
            Color itemBackgroundOn = theme.GetTextColor(AppTheme.COLOR_GUIDE_POP_BASE);
            Color itemBackgroundOff = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_DETAIL_GROUP);

            mCateSelectIndex = aCateSelectIndex;
            CateId next = Categories()[mCateSelectIndex];

            foreach (CateId cate in Categories())
            {
                mCategoryLabels[cate].TextColor = (cate == next) ? labelTextOn : labelTextOff;
                mCategoryItems[cate].BackgroundColor = (cate == next) ? itemBackgroundOn : itemBackgroundOff;

                // initialize watch mode
                if (cate == next)
                {
                    mCategoryItems[cate].IsVisible = (true);
                    if (mWatchView != null)
                    {
                        // Uses the same index into WatchModes(), so the watch view follows the
                        // selected category.
                        mWatchView.ChangeGuideCategory(WatchModes()[mCateSelectIndex]);
                    }
                }
            }
        }

        /// <summary>
        /// Shows only the selected category's detail layout, either at once or by a 100 ms
        /// cross-fade.
        /// </summary>
        protected void SwitchCategoryDetail(bool isFadeAnimation)
        {
            // Cancels a fade still running from an earlier switch, so two animations never drive
            // the opacities at once.
            this.AbortAnimation("ANIMATION_GUIDE_CATEGORY");

            // Switch display detail pages
            if (isFadeAnimation)
            {
                uint animationTime = 100;
                CateId next = Categories()[mCateSelectIndex];

                foreach (CateId key in Categories())
                {
                    // Sets the starting opacities: layouts that are currently visible start at 1
                    // and hidden ones at 0. The incoming layout therefore fades up from nothing
                    // once it is made visible.
                    this.mDetailLayouts[key].Opacity = (this.mDetailLayouts[key].IsVisible) ? (1) : (0);
                    if (next == key)
                    {
                        this.mDetailLayouts[key].IsVisible = true;
                    }
                }

                Animation animation = new Animation();
                // As v goes from 0 to 1, the selected layout's opacity rises with v and every
                // other layout's opacity falls with 1 - v.
                Action<double> callback = (double v) =>
                {
                    foreach (CateId key in Categories())
                    {
                        mDetailLayouts[key].Opacity = (next == key) ? (v) : (1 - v);
                    }
                };
                AnimUtils.AddAnimation(animation, callback, animationTime, 0.0f, 1000.0f, 0.0f, 1.0f, Easing.Linear);

                // Ticks every 20 ms over the 100 ms length; when it finishes, only the selected
                // layout stays visible and the faded-out ones are hidden.
                animation.Commit(this, "ANIMATION_GUIDE_CATEGORY", 20, animationTime, finished: (double arg1, bool arg2) =>
                {
                    foreach (CateId key in Categories())
                    {
                        this.mDetailLayouts[key].IsVisible = (next == key);
                    }
                });
            }
            else
            {
                CateId next = Categories()[mCateSelectIndex];
                foreach (CateId key in Categories())
                {
                    if (next == key)
                    {
                        this.mDetailLayouts[key].IsVisible = (true);
                        // Opacity is reset here because an aborted fade can leave this layout
                        // partly transparent.
                        this.mDetailLayouts[key].Opacity = (1);
                    }
                    else
                    {
                        this.mDetailLayouts[key].IsVisible = (false);
                    }
                }
            }
        }

        private void NavigationBar_LeftButtonTapped(Object sender, EventArgs e)
        {
            this.OnBackButtonPressed();
        }

        /// <summary>
        /// Unsubscribes first so that further taps during the pop do not start a second one, and
        /// marks the exit as backwards. Returning true tells Xamarin.Forms the back press has been
        /// handled.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            NavigationBar.LeftButtonTapped -= NavigationBar_LeftButtonTapped;

            mIsBackToPrevPage = true;
            if (mShowType == ShowType.ModalSlideUp)
            {
                Navigation.Pop(true, this.PageSlideDownAnimation);
            }
            else
            {
                Navigation.Pop();
            }
            return true;
        }

        /// <summary>
        /// The watch view and content are dropped only on a backward exit; when another page was
        /// pushed over this one, everything is kept for the return.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            if (mIsBackToPrevPage)
            {
                mWatchView = null;
                Content = null;
            }

            base.OnDisappearingFinished();
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        /// <summary>
        /// Uses WidthRequest when one is set (above -1, the unset value). Otherwise it measures
        /// each line of the text separately with the platform measuring service, floors each result
        /// and returns the widest. For "Stop\nWatch" it measures "Stop" and "Watch" and returns the
        /// larger width; text without a line break is measured once.
        /// </summary>
        internal static double GetWidth(DordarioLabel aLabel)
        {
            IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
            string fontName = aLabel.DesignFont;
            double fontSize = aLabel.FontSize;
            double retVal = 0;

            if (aLabel.WidthRequest > -1)
            {
                retVal = aLabel.WidthRequest;
            }
            else
            {
                string label = aLabel.Text;
                for (int idx; (idx = label.IndexOf("\n")) >= 0;)
                {
                    string newLabel = label.Substring(0, idx);
                    label = label.Substring(idx + "\n".Length);
                    double calcWidth = Math.Floor(dependencyUtils.GetMeasureText(newLabel, fontName, fontSize));
                    retVal = Math.Max(calcWidth, retVal);
                }

                double calcWidth2 = Math.Floor(dependencyUtils.GetMeasureText(label, fontName, fontSize));
                retVal = Math.Max(calcWidth2, retVal);
            }

            return retVal;
        }
    }
}
