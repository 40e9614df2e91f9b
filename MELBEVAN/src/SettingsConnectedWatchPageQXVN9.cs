/*
 * Builds the settings screen for a connected watch. The screen has two groups, an app group and a
 * watch group, and each group is a title label stacked over a styled list of tappable rows with
 * dividers between them. Each row's Clicked handler does one of two things: it pushes a new page
 * onto Navigation, or it sets App.Model.IsShouldReturnHomeFromTF and asks the platform service
 * from DependencyService to show a native screen for the watch's Identifier. The watch-group rows
 * are kept in fields so that ChangeButtonState can enable or disable them when the connection
 * changes. Because of that, CreateWatchGroupLayout must have run before ChangeButtonState, or the
 * null fields throw NullReferenceException.
 */
using System;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;
using static SyraZo.WatchConstants;
using static SyraZo.CityConstants;

namespace MELBEVAN
{
    /**
        * the settings page that user can change something about settings.
        */
    internal class SettingsConnectedWatchPageQXVN9 : SettingsConnectedWatchPage
    {
        #region -- Fields --
        /// <summary>
        /// Cached BLEManager singleton. The tutorial and unit-setting handlers use it to look up
        /// the registered watch and its latest sensor-data settings before they open a native
        /// screen.
        /// </summary>
        private readonly BLEManager mBLEManager = BLEManager.Instance;
        /// <summary>
        /// Watch-group rows, assigned only in CreateWatchGroupLayout and null before it runs. They
        /// are fields rather than locals so that ChangeButtonState can reach them later and toggle
        /// IsEnabled. App-group rows are not stored, so connection state never affects them.
        /// </summary>
        private DordarioSettingLineButton lineSettingProfile, lineSettingUnit, lineModeCustomize, lineWatchShowSettings, lineOperationSound,
                                       lineConnectTime, lineSynchroTime, lineAdjustHandset, lineLight, lineCorrectAltimeter, lineAltimeteMeasurementInterval,
                                       lineDirection, lineCalorieCalculation, lineSummerTime, lineFishPointSettings, lineFishSetting;
        #endregion


        #region -- Constructor --
        /// <summary>
        /// Hands the watch to the base page and keeps no state of its own. The rows are built
        /// later, when the base calls the Create*GroupLayout overrides.
        /// </summary>
        public SettingsConnectedWatchPageQXVN9(IWatch watch)
            : base (watch)
        {
        }
        #endregion


        #region -- Private Methods --
        #region EvmNote
        // Create APP settings layout
        #endregion
        protected override StackLayout CreateAPPGroupLayout(IDordarioTheme aTheme, IWatch watch)
        {
            // Group heading. Its color and font come from the passed theme, so the same code
            // serves any IDordarioTheme. The AutomationId lets UI tests locate the label.
            var labelType = new DordarioLabel()
            {
                AutomationId = "ATLabel_Apprication",
                Style = SettingsStyle.SettingGroupTitleStyle(),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text = AppResources.app,
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            // The app-group rows are locals with no stored reference, so they stay enabled whether
            // or not the watch is connected.
            var lineTutorial = CreateLineButton(AppResources.tutorial, "Tutorial");
            lineTutorial.Clicked += (s, e) =>
            {
                // The flag is set before any lookup, so it stays true even when the checks below
                // fail and no screen is shown.
                App.Model.IsShouldReturnHomeFromTF = true;
                WatchSettingForSensorData wsfsd = null;
                // If the identifier is not registered, wsfsd stays null and the click does nothing
                // visible.
                RegisteredWatch registeredWatch = mBLEManager.GetRegisteredWatch(watch.Identifier);
                if(registeredWatch != null)
                {
                    wsfsd = registeredWatch.WatchSettingForSensorDataLatest();
                }
                // A registered watch with no latest settings is also skipped silently; the
                // walkthrough opens only when settings exist.
                if (wsfsd != null)
                {
                    // The flag is the inverse of IsNecessaryForFixUnitHT: a watch needing the fix
                    // gives false, and one that does not gives true.
                    bool shouldNotSaved = wsfsd.IsNecessaryForFixUnitHT ? false : true;
                    // The second argument is true here, while the unit-setting handler passes
                    // false for the same parameter. The same settings lookup therefore feeds two
                    // different native calls.
                    DependencyService.Get<IDependencyUtils>().ShowWalkThroughQXVN9(watch.Identifier, true, shouldNotSaved);
                }
            };
            // Opens the phone-finder page. No watch data is needed, so this row works without a
            // connection.
            var lineFindPhone = CreateLineButton(AppResources.phone_finder_settings, "FindMe");
            lineFindPhone.Clicked += (s, a) =>
            {
                var findPhoneSettingPage = new SettingsPhoneFinderPage();
                Navigation.Push(findPhoneSettingPage);
            };
            // Opens the automatic time-adjustment check page. Like the other app-group rows, it
            // takes no watch argument.
            var lineCheckAutoImeAdjustment = CreateLineButton(AppResources.operating_check_of_auto_time_adjustment_function, "AutomaticTimeAdjustment");
            lineCheckAutoImeAdjustment.Clicked += (s, a) =>
            {
                var autoTimeAdjustmentTimePage = new SettingsAutoTimeAdjustmentTimePage();
                Navigation.Push(autoTimeAdjustmentTimePage);
            };
             
            // The outer separators use the default style and the inner ones use the line style. A
            // new row needs a line-style separator on each side that joins it to a neighbour.
            var layoutAPPGroup = new StackLayout()
            {
                Style = SettingsStyle.SettingGroupStyle(aTheme),
                Children =
            {
                new DordarioSeparator(),
                lineTutorial,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineFindPhone,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineCheckAutoImeAdjustment,
                new DordarioSeparator()
            }
            };
            // Spacing of zero keeps the title flush against its group.
            return new StackLayout()
            {
                Spacing = 0f,
                Children =
            {
                labelType,
                layoutAPPGroup
            }
            };
        }

        #region EvmNote
        // Create Watch settings layout
        #endregion
        protected override StackLayout CreateWatchGroupLayout(IDordarioTheme aTheme, IWatch aWatch)
        {
            // Same heading pattern as the app group, with the watch title text and its own
            // AutomationId.
            var labelType = new DordarioLabel()
            {
                AutomationId = "ATLabel_Watch",
                Style = SettingsStyle.SettingGroupTitleStyle(),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text = AppResources.watch,
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            // The profile handler calls the native screen directly, with no registered-watch or
            // settings check, unlike the unit and tutorial handlers.
            lineSettingProfile = CreateLineButton(AppResources.profile_settings, "SettingProfile");
            lineSettingProfile.Clicked += (s, e) =>
            {  
                App.Model.IsShouldReturnHomeFromTF = true;
                DependencyService.Get<IDependencyUtils>().ShowProfileSettingQXVN9(aWatch.Identifier);
            };
            // The unit setting follows the tutorial's lookup pattern. If the watch is not
            // registered or has no latest settings, the click only sets the return-home flag.
            lineSettingUnit = CreateLineButton(AppResources.unit_setting, "Unit");
            lineSettingUnit.Clicked += (s, e) =>
            {                
                App.Model.IsShouldReturnHomeFromTF = true;
                WatchSettingForSensorData wsfsd = null;
                RegisteredWatch registeredWatch = mBLEManager.GetRegisteredWatch(aWatch.Identifier);
                if(registeredWatch != null)
                {
                    wsfsd = registeredWatch.WatchSettingForSensorDataLatest();
                }
                if (wsfsd != null)
                {
                    bool shouldNotSaved = wsfsd.IsNecessaryForFixUnitHT ? false : true;
                    // False as the second argument, where the tutorial passes true. The third
                    // argument is derived from IsNecessaryForFixUnitHT in the same way.
                    DependencyService.Get<IDependencyUtils>().ShowUnitSettingQXVN9(aWatch.Identifier, false, shouldNotSaved);
                }
            };
            // Most rows below just build a fresh page on each click and push it, so every tap gets
            // a new instance.
            lineModeCustomize = CreateLineButton(AppResources.mode_customization, "ModeCustomize");
            lineModeCustomize.Clicked += (s, a) =>
            {
                var modeCustomizePage = new SettingsModeCustomizePageQXVN9();
                Navigation.Push(modeCustomizePage);
            };
            lineWatchShowSettings = CreateLineButton(AppResources.watch_display_settings, "WatchShowSettings");
            lineWatchShowSettings.Clicked += (s, e) =>
            {
                var watchShowSettingsPage = new SettingsDisplayWatchPageQXVN9();
                Navigation.Push(watchShowSettingsPage);
            };
            lineOperationSound = CreateLineButton(AppResources.set_the_operation_sound, "OperationSound");
            lineOperationSound.Clicked += (s, a) =>
            {
                var operationSoundPage = new SettingsOperationSoundPage();
                Navigation.Push(operationSoundPage);
            };
            lineConnectTime = CreateLineButton(AppResources.set_the_time_for_connecting, "ConnectTime");
            lineConnectTime.Clicked += (s, a) =>
            {
                var connectTimePage = new SettingsConnectTimePage();
                Navigation.Push(connectTimePage);
            };
            lineSynchroTime = CreateLineButton(AppResources.time_adjustment, "SynchroTime");
            lineSynchroTime.Clicked += (s, a) =>
            {
                var synchroTimePage = new SettingsSynchroTimePage();
                Navigation.Push(synchroTimePage);
            };
            lineLight = CreateLineButton(AppResources.light_settings, "Light");
            lineLight.Clicked += (s, a) =>
            {
                var lightPage = new SettingsLightPageQXVN9();
                Navigation.Push(lightPage);
            };
            lineCorrectAltimeter = CreateLineButton(AppResources.altitude_correction_setting, "CorrectAltimeter");
            lineCorrectAltimeter.Clicked += (s, a) =>
            {
                // The altitude page is the only pushed page here that takes a watch. It gets the
                // base class's Watch property rather than the aWatch parameter.
                var correctAltimeterPage = new SettingsAltitudePageQXVN9(Watch);
                Navigation.Push(correctAltimeterPage);
            };
            lineAltimeteMeasurementInterval = CreateLineButton(AppResources.altitude_measurement_interval_setting, "AltimeteMeasurementInterval");
            lineAltimeteMeasurementInterval.Clicked += (s, a) =>
            {
                var altimeteMeasurementIntervalPageQXVN9 = new SettingsAltimeteMeasurementIntervalPageQXVN9();
                Navigation.Push(altimeteMeasurementIntervalPageQXVN9);
            };
            lineDirection = CreateLineButton(AppResources.heading_settings, "Direction");
            lineDirection.Clicked += (s, a) =>
            {
                var directionPage = new SettingsDirectionPageQXVN9();
                Navigation.Push(directionPage);
            };
            lineCalorieCalculation = CreateLineButton(AppResources.method_of_calculating_calories, "CalorieCalculation");
            lineCalorieCalculation.Clicked += (s, a) =>
            {
                var calorieCalculationPage = new SettingsCalorieCalculationPageQXVN9();
                Navigation.Push(calorieCalculationPage);
            };
            lineAdjustHandset = CreateLineButton(AppResources.adjusting_the_home_positions, "AdjustHandset");
            lineAdjustHandset.Clicked += (s, a) =>
            {
                // The page comes from a factory keyed by WatchModel.QXVN9 rather than a
                // constructor.
                var adjustHandsetPage = AdjustHandsetPage.Create(WatchModel.QXVN9);
                Navigation.Push(adjustHandsetPage);
            };
            lineSummerTime = CreateLineButton(AppResources.summer_time_setting_for_home_time, "SummerTime");
            lineSummerTime.Clicked += (s, a) =>
            {
                var summerTimePage = new SettingsHomeTimePage();
                Navigation.Push(summerTimePage);
            };            
            // Opens a native tide screen. It uses the base Watch property for the identifier and
            // sets the return-home flag first, like the other native-screen rows.
            lineFishPointSettings = CreateLineButton(AppResources.main_200217_01, "FishSettings");
            lineFishPointSettings.Clicked += (s, a) => 
            {
                App.Model.IsShouldReturnHomeFromTF = true;
                DependencyService.Get<IDependencyUtils>().ShowTideSettingQXVN9(Watch.Identifier);
            };
            // This row has the same AutomationId as the tide row above, so the two can't be told
            // apart by that id alone.
            lineFishSetting = CreateLineButton(AppResources.main_200217_02, "FishSettings");
            lineFishSetting.Clicked += (s, a) =>
            {
                var fishPage = new SettingsFishPageQXVN9();
                Navigation.Push(fishPage);
            };

            // The row order here is the on-screen order. ChangeButtonState toggles the rows by
            // field, not by position, so reordering them needs no change there.
            var layoutWatchGroup = new StackLayout()
            {
                Style = SettingsStyle.SettingGroupStyle(aTheme),
                Children =
            {
                new DordarioSeparator(),
                lineSettingProfile,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineSettingUnit,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineModeCustomize,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineWatchShowSettings,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineOperationSound,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineConnectTime,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineSynchroTime,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineLight,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineCorrectAltimeter,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineAltimeteMeasurementInterval,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineDirection,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineCalorieCalculation,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineAdjustHandset,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineSummerTime,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },  
                lineFishPointSettings,
                new DordarioSeparator()
                {
                    Style = SettingsStyle.SettingLineSeparatorStyle()
                },
                lineFishSetting,
                new DordarioSeparator()
            }
            };
            // Same zero-spacing wrapper as the app group.
            return new StackLayout()
            {
                Spacing = 0f,
                Children =
            {
                labelType,
                layoutWatchGroup
            }
            };
        }

        /// <summary>
        /// Sets which watch-group rows can be tapped, based on aConnectionStatus and, for summer
        /// time, the watch's home-time city. It reads every row field, so it needs
        /// CreateWatchGroupLayout to have run already.
        /// </summary>
        protected override void ChangeButtonState(bool aConnectionStatus, IWatch aWatch)
        {
            // Both branches below assign these two rows again, so their final state comes from the
            // branch taken.
            lineFishPointSettings.IsEnabled = true;
            lineFishSetting.IsEnabled = true;
            // Disconnected: every row is disabled except altitude correction.
            if (!aConnectionStatus)
            {
                lineSettingProfile.IsEnabled = false;
                lineSettingUnit.IsEnabled = false;
                lineModeCustomize.IsEnabled = false;
                lineWatchShowSettings.IsEnabled = false;
                lineOperationSound.IsEnabled = false;
                lineConnectTime.IsEnabled = false;
                lineSynchroTime.IsEnabled = false;
                lineLight.IsEnabled = false;
                // The one row left enabled while disconnected, so its page can open with no live
                // link.
                lineCorrectAltimeter.IsEnabled = true;
                lineAltimeteMeasurementInterval.IsEnabled = false;
                lineDirection.IsEnabled = false;
                lineCalorieCalculation.IsEnabled = false;
                lineAdjustHandset.IsEnabled = false;
                lineSummerTime.IsEnabled = false;
                lineFishPointSettings.IsEnabled = false;
                lineFishSetting.IsEnabled = false;
            }
            else
            {
                // Connected: every row is enabled except summer time, which is decided separately
                // below.
                lineSettingProfile.IsEnabled = true;
                lineSettingUnit.IsEnabled = true;
                lineModeCustomize.IsEnabled = true;
                lineWatchShowSettings.IsEnabled = true;
                lineOperationSound.IsEnabled = true;
                lineConnectTime.IsEnabled = true;
                lineSynchroTime.IsEnabled = true;
                lineLight.IsEnabled = true;
                lineCorrectAltimeter.IsEnabled = true;
                lineAltimeteMeasurementInterval.IsEnabled = true;
                lineDirection.IsEnabled = true;
                lineCalorieCalculation.IsEnabled = true;
                lineAdjustHandset.IsEnabled = true;
                lineFishPointSettings.IsEnabled = true;
                lineFishSetting.IsEnabled = true;
                // The summer-time row is enabled only for a ConnectingWatch whose home-time city
                // observes DST. A null aWatch disables it. A non-null watch that is not a
                // ConnectingWatch leaves the row at whatever state it already had.
                if (aWatch != null)
                {
                    var watch = aWatch as ConnectingWatch;
                    if (watch != null)
                    {
                        // A home-time city with DstPeriod.Type NoDst gives a disabled summer-time
                        // row. Any other period type enables it, since the setting only applies
                        // where DST exists.
                        if (watch.HTCity.DstPeriod.Type == DstPeriodType.NoDst)
                        {
                            lineSummerTime.IsEnabled = false;
                        }
                        else
                        {
                            lineSummerTime.IsEnabled = true;
                        }
                    }
                }
                else
                {
                    // With no watch object there is no home-time city to check, so summer time
                    // stays off even while connected.
                    lineSummerTime.IsEnabled = false;
                }

            }
        }
        #endregion
    }
}
