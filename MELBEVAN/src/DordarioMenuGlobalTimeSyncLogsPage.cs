/*
 * Shows the text of GTSManager.Instance.DumpLogs in one label below a group title. The view tree
 * is built in OnAppearingStarted and set to null in OnDisappearingFinished, so each visit reads
 * the dump again and shows its current contents.
 */
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    class DordarioMenuGlobalTimeSyncLogsPage : GarrezoAppPage
    {
        GTSManager mGTSManager;

        public DordarioMenuGlobalTimeSyncLogsPage()
        {
            Title = MELBEVAN.Resx.AppResources.accurate_time_logs;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            IDordarioTheme dordarioTheme = App.Model.AppTheme();
            // Fetched again on every appearance, so the label gets the dump as it is at that
            // moment.
            mGTSManager = GTSManager.Instance;

            Content = new ScrollView()
            {
                BackgroundColor = Color.White,
                Content = new StackLayout()
                {
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical,
                    Children={
                        new DordarioLabel()
                        {
                            Text = MELBEVAN.Resx.AppResources.dump_of_time_correct_info,
                            Style = SettingsStyle.SettingGroupTitleStyle(),
                        },
                        new DordarioSeparator(),
                        new DordarioLabel()
                        {
                            WidthRequest = App.Model.Navigation.ContentsArea.Width,
                            VerticalOptions = LayoutOptions.Center,
                            Margin = new Thickness(15.0f, 30.0f, 15.0f, 30.0f),
                            TextColor = dordarioTheme.GetTextColor( AppTheme.COLOR_DESCRIPTION_TEXT),
                            Text = mGTSManager.DumpLogs,
                            FontSize = 13,
                            MaxLines = 1000,
                        }
                    }
                }
            };
        }    
         
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Dropping the content frees the views while the page is hidden. This works only
            // because OnAppearingStarted rebuilds the content the next time the page appears.
            Content = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

    }
}
