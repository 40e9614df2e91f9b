/*
 * Builds one row of the world-time area list: a city label over a country label on the left and a
 * 44-unit favorite checkbox at the right edge, all in a RelativeLayout that fills the control. The
 * constructor creates the children and wires the checkbox's Clicked to re-raise the public Checked
 * event with this control as sender. It then lays the children out and applies theme fonts and
 * colors last. Callers read or set the check state through IsChecked and reach the labels through
 * the caption properties. After construction they set IndexForAutomationId to stamp indexed
 * automation IDs on the control and its children.
 */
using System;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;
using static MELBEVAN.WorldTimeCityListPage;

namespace MELBEVAN
{
    /*
     * ワールドタイムセルボタン
     */
    class WorldTimeAreaButton : DordarioCompoundControl
    {
        //----------------------------------------------------------------------------------------------
        // public
        //----------------------------------------------------------------------------------------------

        public event EventHandler Checked;

        /// <summary>
        /// Exposes the label itself rather than its text, so callers set Text and any other label
        /// property directly.
        /// </summary>
        public DordarioLabel CityCaption { get { return mLabelCity; } }
        public DordarioLabel CountryCaption { get { return mLabelCountry; } }
        /// <summary>
        /// Passes straight through to the checkbox; this control's Checked event is raised only
        /// from the checkbox Clicked handler below.
        /// </summary>
        public bool IsChecked { get { return mCheckFavorite.IsChecked; } set { mCheckFavorite.IsChecked = value; } }

        //----------------------------------------------------------------------------------------------
        // private
        //----------------------------------------------------------------------------------------------

        private DordarioLabel mLabelCity;
        private DordarioLabel mLabelCountry;
        private DordarioCheckboxContainer mCheckFavorite;
        /// <summary>
        /// Holds -1 until IndexForAutomationId is assigned.
        /// </summary>
        private int mIndexForAutomationId = -1;
        /// <summary>
        /// Write-only and works on the already-built children; for example, value 3 yields
        /// ATButton_History3, ATLabel_City3, ATLabel_Country3 and ATCheckbox_History3.
        /// </summary>
        public int IndexForAutomationId
        {
            set
            {
                mIndexForAutomationId = value;
                AutomationId = string.Format("ATButton_History{0}", value);
                mLabelCity.AutomationId = string.Format("ATLabel_City{0}", value);
                mLabelCountry.AutomationId = string.Format("ATLabel_Country{0}", value);
                mCheckFavorite.AutomationId = string.Format("ATCheckbox_History{0}", value);
            }
        }

        //「お気に入り」チェックボックス押下
        private void CheckFavorite_Clicked(object aSender, EventArgs aArg)
        {
            // Re-raises the click with this row as sender and the checkbox's own EventArgs, so a
            // subscriber can tell which row was tapped; when nobody is subscribed nothing is
            // raised.
            Checked?.Invoke(this, aArg);
        }

        //----------------------------------------------------------------------------------------------
        // lifecycle
        //----------------------------------------------------------------------------------------------

        //コンストラクタ
        public WorldTimeAreaButton()
        {
            // Fetched once and reused for the checkbox images here and for the fonts and colors at
            // the end of the constructor.
            CasioTheme tTheme = App.Model.AppTheme();

            // 都市名ラベル
            mLabelCity = new DordarioLabel
            {
                FontSize = 17,
                MinimumFontSize = 12,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                MaxLines = 1
            };

            // 国名ラベル
            mLabelCountry = new DordarioLabel
            {
                FontSize = 11,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                MaxLines = 1
            };

            // チェックイメージ
            var tImageCheck = new DordarioImage
            {
                WidthRequest = 24,
                HeightRequest = 24,
            };
            // Proportional position 0.5,0.5 with automatic size asks an AbsoluteLayout parent to
            // center the 24x24 image.
            AbsoluteLayout.SetLayoutFlags(tImageCheck, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(tImageCheck, new Rectangle(
                0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // 「お気に入り」チェックボックス
            mCheckFavorite = new DordarioCheckboxContainer
            {
                StateMode = CheckBoxMode.Checkbox,
                WidthRequest = 44,
                HeightRequest = 44,
                CheckedSource = tTheme.GetImageString(AppTheme.IMAGE_WORLD_FAVORITE_SELECTED),
                UncheckedSource = tTheme.GetImageString(AppTheme.IMAGE_WORLD_FAVORITE),
                CheckboxImage = tImageCheck
            };
            // Adding the image to Children places it in the container's visual tree, in addition
            // to handing it over as CheckboxImage.
            mCheckFavorite.Children.Add(tImageCheck);
            mCheckFavorite.Clicked += CheckFavorite_Clicked;

            // レイアウト
            var tLayoutArea = new RelativeLayout();
            // City label: x is fixed at 15, and y vertically centers a block of both labels. With
            // heights 17 and 11 plus 10 of spacing, that block is 38 tall, so a 60-high row gives
            // y = (60 - 38) / 2 = 11.
            tLayoutArea.Children.Add(
                mLabelCity,
                Constraint.Constant(15),
                Constraint.RelativeToParent((parent) =>
                {
                    //中央を通り、2ラベル分の高さから算出
                    double tLabelHeight = 17 + 10 + 11;
                    return ((parent.Height - tLabelHeight) / 2);
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    //右スペース ＋ アイコンサイズ ＋ マージン10dpを引いた幅
                    double tRightWidth = 15 + 24 + 10;
                    // Width is the parent width minus the 15 left inset minus a 49 right reserve
                    // (15 + 24 + 10); a 375-wide row gives 375 - 15 - 49 = 311.
                    return parent.Width - 15 - tRightWidth;
                })
                );
            tLayoutArea.Children.Add(
                mLabelCountry,
                Constraint.Constant(15),
                Constraint.RelativeToView(mLabelCity, (parent, sibling) =>
                {
                    // Positioned 6 below the city label's measured bottom, so it moves whenever
                    // the city label's height changes.
                    return sibling.Y + sibling.Height + 6;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    //右スペース ＋ アイコンサイズ ＋ マージン10dpを引いた幅
                    double tRightWidth = 15 + 24 + 10;
                    return parent.Width - 15 - tRightWidth;
                })
            );
            // Only x and y are given, so the checkbox keeps its 44x44 request, flush right and
            // vertically centered; a 50-high row gives y = (50 - 44) / 2 = 3.
            tLayoutArea.Children.Add(
                mCheckFavorite,
                Constraint.RelativeToParent((parent) => { return parent.Width - 44; }),
                Constraint.RelativeToParent((parent) => { return (parent.Height - 44) / 2; })
            );
            // Origin 0,0 with proportional size 1,1 asks an AbsoluteLayout parent to give the
            // relative layout its full width and height.
            AbsoluteLayout.SetLayoutFlags(tLayoutArea, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(tLayoutArea, new Rectangle(0, 0, 1, 1));

            // Row height depends only on screen type: 60 on ScreenType16_9 and 50 on any other.
            if (App.ScreenType == App.AppScreenType.ScreenType16_9)
            {
                HeightRequest = 60;
            }
            else
            {
                HeightRequest = 50;
            }
            Children.Add(tLayoutArea);

            // Theme font faces and colors are applied here; sizes, truncation and line limits stay
            // as set when the labels were created.
            mLabelCity.DesignFont = tTheme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM);
            mLabelCity.TextColor = tTheme.GetTextColor(AppTheme.COLOR_WORLD_AREA_TEXT);
            mLabelCountry.DesignFont = tTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);
            mLabelCountry.TextColor = tTheme.GetTextColor(AppTheme.COLOR_WORLD_AREA_SUBTEXT);
            this.BackgroundColor = tTheme.GetBackgroundColor(AppTheme.COLOR_WORLD_AREA_BACKGROUND);
        }

        //デストラクタ
        ~WorldTimeAreaButton()
        {
            // Detaches the checkbox handler and drops the child references when the object is
            // finalized.
            mCheckFavorite.Clicked -= CheckFavorite_Clicked;
            mLabelCity = null;
            mLabelCountry = null;
            mCheckFavorite = null;
        }
    }
}
