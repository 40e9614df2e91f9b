/*
 * Defines a list cell with a switch for DordarioEditableListView, whose platform setup is handed
 * to an IPlatformInitializer found through DependencyService. It also defines SwitchCellData,
 * which carries the text, colours, and checked and editable state a cell shows.
 */
using Xamarin.Forms;

using BraroVex;

namespace MELBEVAN
{
    public class DordarioSwitchCell : DordarioEditableListCell
    {
        public DordarioSwitchCell() { }

        public override void InitPlatformDependency(DordarioEditableListView listView)
        {
            // Get returns the implementation a platform project registered. If none is registered
            // it returns null, and the call below throws.
            IPlatformInitializer initializer = DependencyService.Get<IPlatformInitializer>();
            initializer.InitPlatformDependency(listView);
        }

        public class SwitchCellData : CellData
        {
            public string Text { get; set; }
            public Color TextColor { get; set; } = Color.White;
            public bool IsEditable { get; set; } = true;
            public bool IsChecked { get; set; }
            public Color ThumbColor { get; set; } = Color.White;
            public Color TrackOnColor { get; set; }
            public Color TrackOffColor { get; set; }
            public double DimmedOpacity { get; set; } = 0.3;

            /// <summary>
            /// Only the two track colours come from the theme; the text and thumb colours keep
            /// their white defaults.
            /// </summary>
            public void SetTheme(IDordarioTheme aTheme)
            {
                TrackOnColor = aTheme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey);
                TrackOffColor = aTheme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey);
            }

            public SwitchCellData()
            {
                SetTheme(App.Model.AppTheme());
            }

            /// <summary>
            /// With a null src, the copy keeps the property defaults, and its track colours stay at
            /// default(Color) because this constructor does not call SetTheme.
            /// </summary>
            public SwitchCellData(SwitchCellData src)
            {
                if (src != null)
                {
                    this.Text = src.Text;
                    this.TextColor = src.TextColor;
                    this.IsChecked = src.IsChecked;
                    this.IsEditable = src.IsEditable;
                    this.CellBackgroundColor = src.CellBackgroundColor;
                    this.ThumbColor = src.ThumbColor;
                    this.TrackOnColor = src.TrackOnColor;
                    this.TrackOffColor = src.TrackOffColor;
                    this.DimmedOpacity = src.DimmedOpacity;
                }
            }
        }

        public interface IPlatformInitializer
        {
            void InitPlatformDependency(DordarioEditableListView listView);
        }
    }
}
