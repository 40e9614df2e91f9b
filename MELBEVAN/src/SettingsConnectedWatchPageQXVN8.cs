/*
 * Builds the settings screen for a connected QXVN8 watch by overriding three hooks of
 * SettingsConnectedWatchPage. Two hooks return the App and Watch groups as titled StackLayouts of
 * line buttons, and the third enables or disables the Watch rows by connection state. Each
 * button's Clicked handler either pushes a new settings page onto Navigation or sets
 * App.Model.IsShouldReturnHomeFromTF and passes the watch identifier to the platform
 * IDependencyUtils service. The Watch rows are stored in fields so that ChangeButtonState can
 * reach them, so CreateWatchGroupLayout has to run before ChangeButtonState.
 */
using System;
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	class SettingsConnectedWatchPageQXVN8 : SettingsConnectedWatchPage
	{
		/// <summary>
		/// Watch group rows, assigned in CreateWatchGroupLayout and read by ChangeButtonState. They
		/// are null until that method has run, and ChangeButtonState would throw on the first one
		/// if called earlier.
		/// </summary>
		DordarioSettingLineButton lineSettingProfile;
		DordarioSettingLineButton lineSettingUnit;
		DordarioSettingLineButton lineModeCustomize;
		DordarioSettingLineButton lineWatchShowSettings;
		DordarioSettingLineButton lineOperationSound;
		DordarioSettingLineButton lineConnectTime;
		DordarioSettingLineButton lineSynchroTime;
		DordarioSettingLineButton lineAdjustHandset;
		DordarioSettingLineButton lineLight;
		DordarioSettingLineButton lineCorrectAltimeter;
		DordarioSettingLineButton lineAltimeteMeasurementInterval;
		DordarioSettingLineButton lineDirection;
		DordarioSettingLineButton lineCalorieCalculation;
		DordarioSettingLineButton lineSummerTime;
        /// <summary>
        /// The singleton is captured once per page. The tutorial and unit handlers query it at
        /// click time, so they read the latest stored sensor-data setting rather than one taken
        /// when the layout was built.
        /// </summary>
        readonly BLEManager mBLEManager = BLEManager.Instance;

        /// <summary>
        /// Only forwards the watch to the base constructor; this class sets no other state of its
        /// own beyond the field initializer.
        /// </summary>
        public SettingsConnectedWatchPageQXVN8(IWatch watch) : base(watch) { }

		/// <summary>
		/// Returns the App group: a title label over four rows (tutorial, activity map display,
		/// phone finder and automatic time adjustment). These rows are locals, not fields, so
		/// ChangeButtonState never touches them and their enabled state is not changed anywhere
		/// here.
		/// </summary>
		protected override StackLayout CreateAPPGroupLayout(IDordarioTheme aTheme, IWatch watch)
		{
			// App title
			DordarioLabel lblAppTitle = new DordarioLabel
			{
				AutomationId = "ATLabel_Apprication",
				Style = SettingsStyle.SettingGroupTitleStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Text = MELBEVAN.Resx.AppResources.app,
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

            // LINE BUTTON
            // Show walk through
            var lineWalkThrough = CreateLineButton(MELBEVAN.Resx.AppResources.tutorial, "Tutorial");
            // The return-home flag is set before the lookup, so it stays true even when the
            // walkthrough is not shown. If the watch is not registered or has no latest setting,
            // the click does nothing further.
            lineWalkThrough.Clicked += (s, e) =>
            {
                App.Model.IsShouldReturnHomeFromTF = true;
                // Check unit setting
                WatchSettingForSensorData setting = null;
                var rw = mBLEManager.GetRegisteredWatch(watch.Identifier);
                if (rw != null)
                {
                    setting = rw.WatchSettingForSensorDataLatest();
                }

                if (setting != null)
                {
                    // The third argument is the negation of IsNecessaryForFixUnitHT: a setting
                    // with that flag true passes false, and a setting with it false passes true.
                    // The second argument is true here, whereas the unit row passes false together
                    // with the same computed value.
                    var hasNecessaryForFixUnitHT = !setting.IsNecessaryForFixUnitHT;

                    // Show walk through
                    DependencyService.Get<IDependencyUtils>().ShowWalkThroughQXVN8(watch.Identifier, true, hasNecessaryForFixUnitHT);
                }
            };

            // Show display map
            var lineDisplayMap = CreateLineButton(MELBEVAN.Resx.AppResources.activity_map_display_settings, "SettingActivityMapDisplay");
            // Unlike the tutorial row, this opens the platform screen without checking that the
            // watch is registered.
            lineDisplayMap.Clicked += (s, e) =>
            {
                var dependencyService = DependencyService.Get<IDependencyUtils>();
                App.Model.IsShouldReturnHomeFromTF = true;
                // Show option display map setting
                dependencyService.ShowDisplayMapSettingQXVN8(watch.Identifier);
            };

            // Show phone finder
            var linePhoneFinder = CreateLineButton(MELBEVAN.Resx.AppResources.phone_finder_settings, "FindMe");
            // A fresh page is created on every click and no watch data is handed to it, so nothing
            // carries over between visits.
            linePhoneFinder.Clicked += (s, a) =>
            {
                var phoneFinderPage = new SettingsPhoneFinderPage();
                Navigation.Push(phoneFinderPage, true);
            };

            // Automatic Time Adjustment
            var lineAuto = CreateLineButton(MELBEVAN.Resx.AppResources.operating_check_of_auto_time_adjustment_function, "AutomaticTimeAdjustment");
            // This follows the same pattern as the phone finder row: a new page instance per
            // click, pushed with the second argument true.
            lineAuto.Clicked += (s, a) =>
            {
                var autoAdjustPage = new SettingsAutoTimeAdjustmentTimePage();
                Navigation.Push(autoAdjustPage, true);
            };

			// Line layout
			StackLayout layoutLine = new StackLayout
			{
				Style = SettingsStyle.SettingGroupStyle(aTheme),
				Children =
				{
					// Separate
					new DordarioSeparator(),

					// Walk through
					lineWalkThrough,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Show display map
					lineDisplayMap,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Show Phone Finder
					linePhoneFinder,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Automatic Time Adjustment
					lineAuto,

					// Separate
					new DordarioSeparator(),
				}
			};

            // LAYOUT
            StackLayout layout = new StackLayout
            {
                Spacing = 0d,
                Children =
                {
                    // LABEL
                    lblAppTitle,

                    // LINE BUTTON
                    layoutLine,
                }
            };

			// Spacing 0 keeps the title directly above the row list. The list starts and ends with
			// an unstyled separator, while the rows are divided by separators using
			// SettingLineSeparatorStyle.
			return layout;
		}

		/// <summary>
		/// Returns the Watch group and, as a side effect, assigns all fourteen row fields. The
		/// handlers capture aWatch, so they keep using the identifier of the watch passed when this
		/// layout was built.
		/// </summary>
		protected override StackLayout CreateWatchGroupLayout(IDordarioTheme aTheme, IWatch aWatch)
		{
			// Watch title
			DordarioLabel lblWatchTitle = new DordarioLabel
			{
				AutomationId = "ATLabel_Watch",
				Style = SettingsStyle.SettingGroupTitleStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Text = MELBEVAN.Resx.AppResources.watch,
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

			// LINE BUTTON
			// Show profile setting
			lineSettingProfile = CreateLineButton(MELBEVAN.Resx.AppResources.profile_settings, "SettingProfile");
            // Opens the platform profile screen for the captured identifier, setting the
            // return-home flag first, as the App group rows that go through IDependencyUtils do.
            lineSettingProfile.Clicked += (s, e) =>
            {
                App.Model.IsShouldReturnHomeFromTF = true;
                // Show option profile setting
                DependencyService.Get<IDependencyUtils>().ShowProfileSettingQXVN8(aWatch.Identifier);
            };

			// Setting unit
			lineSettingUnit = CreateLineButton(MELBEVAN.Resx.AppResources.unit_setting, "Unit");
            lineSettingUnit.Clicked += (s, e) =>
            {
                // This uses the same lookup as the tutorial row. Nothing is shown when the watch
                // is not registered or has no latest WatchSettingForSensorData, although the
                // return-home flag has already been set by then.
                App.Model.IsShouldReturnHomeFromTF = true;
                // Check and select unit
                WatchSettingForSensorData setting = null;
                var rw = mBLEManager.GetRegisteredWatch(aWatch.Identifier);
                if (rw != null)
                {
                    setting = rw.WatchSettingForSensorDataLatest();
                }

                if (setting != null)
                {
                    var hasNecessaryForFixUnitHT = !setting.IsNecessaryForFixUnitHT;

                    // Show option unit setting
                    DependencyService.Get<IDependencyUtils>().ShowUnitSettingQXVN8(aWatch.Identifier,false, hasNecessaryForFixUnitHT);
                }
            };

            // Setting mode customize
            lineModeCustomize = CreateLineButton(MELBEVAN.Resx.AppResources.mode_customization, "ModeCustomize");
            // From here on, each row follows one pattern: it is built from a resource title and a
            // string id, and each click pushes a new page instance.
            lineModeCustomize.Clicked += (s, a) =>
            {
                var windowPage = new SettingsModeCustomizePage();

                Navigation.Push(windowPage, true);
            };

            // Display watch
            lineWatchShowSettings = CreateLineButton(MELBEVAN.Resx.AppResources.watch_display_settings, "WatchShowSettings");
            lineWatchShowSettings.Clicked += (s, e) =>
            {
                var displayPage = new SettingsDisplayWatchPageQXVN8();
                Navigation.Push(displayPage, true);
            };

            // Operation sound
            lineOperationSound = CreateLineButton(MELBEVAN.Resx.AppResources.set_the_operation_sound, "OperationSound");
            lineOperationSound.Clicked += (s, a) =>
            {
                var soundPage = new SettingsOperationSoundPage();
                Navigation.Push(soundPage, true);
            };

			// Connect time
			lineConnectTime = CreateLineButton(MELBEVAN.Resx.AppResources.set_the_time_for_connecting, "ConnectTime");
			lineConnectTime.Clicked += (s, a) =>
			{
				var connectTimePage = new SettingsConnectTimePage();
				Navigation.Push(connectTimePage, true);
			};

			// Synchro time
			lineSynchroTime = CreateLineButton(MELBEVAN.Resx.AppResources.time_adjustment, "SynchroTime");
			lineSynchroTime.Clicked += (s, a) =>
			{
				var timePage = new SettingsSynchroTimePage();
				Navigation.Push(timePage, true);
			};

			// Light
			lineLight = CreateLineButton(MELBEVAN.Resx.AppResources.light_settings, "Light");
			lineLight.Clicked += (s, a) =>
			{
				var lightPage = new SettingsLightPageQXVN8();
				Navigation.Push(lightPage, true);
			};

			// Correct altimeter
			lineCorrectAltimeter = CreateLineButton(MELBEVAN.Resx.AppResources.altitude_correction_setting, "CorrectAltimeter");
			lineCorrectAltimeter.Clicked += (s, a) =>
			{
				// This is the only page here built with a watch argument. It receives the page's
				// Watch property, not the aWatch parameter of this method.
				var altitudePage = new SettingsAltitudePageQXVN8(Watch);
				Navigation.Push(altitudePage, true);
			};

			// Altimete measurement interval
			lineAltimeteMeasurementInterval = CreateLineButton(MELBEVAN.Resx.AppResources.altitude_measurement_interval_setting, "AltimeteMeasurementInterval");
			lineAltimeteMeasurementInterval.Clicked += (s, a) =>
			{
				var altimeteMeasurementInterval = new SettingsAltimeteMeasurementIntervalPageQXVN8();
				Navigation.Push(altimeteMeasurementInterval, true);
			};

			// Direction
			lineDirection = CreateLineButton(MELBEVAN.Resx.AppResources.heading_settings, "Direction");
			lineDirection.Clicked += (s, a) =>
			{
				var directionPage = new SettingsDirectionPageQXVN8();
				Navigation.Push(directionPage, true);
			};

			// Calorie calculation
			lineCalorieCalculation = CreateLineButton(MELBEVAN.Resx.AppResources.method_of_calculating_calories, "CalorieCalculation");
			lineCalorieCalculation.Clicked += (s, a) =>
			{
				var caloriePage = new SettingsCalorieCalculationPageQXVN8();
				Navigation.Push(caloriePage, true);
			};

			// Adjust handset
			lineAdjustHandset = CreateLineButton(MELBEVAN.Resx.AppResources.adjusting_the_home_positions, "AdjustHandset");
			lineAdjustHandset.Clicked += (s, a) =>
			{
				// The hands home-position page is always created for the DORDARIO_WSD_F30 model
				// constant, whichever watch is connected.
				var adjustHandsetPage = AdjustHandsetPage.Create(WatchConstants.WatchModel.QXVN8);
				Navigation.Push(adjustHandsetPage, true);
			};

			// Summer time
			lineSummerTime = CreateLineButton(MELBEVAN.Resx.AppResources.summer_time_setting_for_home_time, "SummerTime");
			lineSummerTime.Clicked += (s, a) =>
			{
				// Opens the home time page. Whether this row can be tapped depends on the DST
				// check in ChangeButtonState.
				var summerTimePage = new SettingsHomeTimePage();
				Navigation.Push(summerTimePage, true);
			};

			// Line layout
			StackLayout layoutLine = new StackLayout
			{
				Style = SettingsStyle.SettingGroupStyle(aTheme),
				Children =
				{
					// Separate
					new DordarioSeparator(),

					// Profile setting
					lineSettingProfile,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Setting unit
					lineSettingUnit,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Mode customize
					lineModeCustomize,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Watch show
					lineWatchShowSettings,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Operation sound
					lineOperationSound,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Connect time
					lineConnectTime,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Synchro Time
					lineSynchroTime,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Light
					lineLight,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Correct Altimeter
					lineCorrectAltimeter,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Altimete measurement interval
					lineAltimeteMeasurementInterval,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Direction
					lineDirection,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Calorie calculation
					lineCalorieCalculation,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Adjust handset
					lineAdjustHandset,

					// Separate
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},

					// Summer time
					lineSummerTime,

					// Separate
					new DordarioSeparator(),
				}
			};

			// LAYOUT
			StackLayout layout = new StackLayout
			{
				Spacing = 0d,

				Children =
				{
					// LABEL
					lblWatchTitle,

					// LINE BUTTON
					layoutLine,
				}
			};

			// Rows appear in the order of the Children list, which differs from the field order:
			// adjust handset comes after calorie calculation and just before summer time.
			return layout;
		}

		/// <summary>
		/// Sets IsEnabled on each Watch group row from the connection flag and leaves the App group
		/// rows alone. Each row except summer time gets a fixed value per branch, while summer time
		/// depends on the home-time city of the connected watch.
		/// </summary>
		protected override void ChangeButtonState(bool aConnectionStatus, IWatch aWatch)
		{
			// A false flag takes this branch whatever aWatch is, and summer time is turned off
			// here without looking at its city.
			if (aConnectionStatus == false)
			{
				lineSettingProfile.IsEnabled = false;
				lineSettingUnit.IsEnabled = false;
				lineModeCustomize.IsEnabled = false;
				lineWatchShowSettings.IsEnabled = false;
				lineOperationSound.IsEnabled = false;
				lineConnectTime.IsEnabled = false;
				lineSynchroTime.IsEnabled = false;
				lineLight.IsEnabled = false;
				lineCorrectAltimeter.IsEnabled = true;
				lineAltimeteMeasurementInterval.IsEnabled = false;
				lineDirection.IsEnabled = false;
				lineCalorieCalculation.IsEnabled = false;
				lineAdjustHandset.IsEnabled = false;
				lineSummerTime.IsEnabled = false;
			}
			else
			{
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

				// Summer time is enabled only when aWatch is a ConnectingWatch whose HTCity DST
				// period type is not NoDst. A null aWatch disables it. A non-null watch of another
				// type leaves the row's previous IsEnabled untouched, so after a disconnect it
				// stays false.
				if (aWatch != null)
				{
					var connectingWatch = aWatch as ConnectingWatch;
					if (connectingWatch != null)
					{
						// For example, a home city whose DstPeriod type is NoDst disables the row,
						// and any other type enables it. HTCity and DstPeriod are read without
						// null checks.
						if (connectingWatch.HTCity.DstPeriod.Type == CityConstants.DstPeriodType.NoDst) {
							lineSummerTime.IsEnabled = false;
						} else {
							lineSummerTime.IsEnabled = true;
						}
					}
				}
				else
				{
					lineSummerTime.IsEnabled = false;
				}
			}
		}
	}
}
