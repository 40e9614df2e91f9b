/*
 * Platform services that shared code calls for work done natively. These include text measurement
 * and font descent for layout, license and legal text, and image creation or screen capture that
 * completes asynchronously with a string. It also covers opening system settings, checking and
 * requesting permissions, and opening watch-specific pages keyed by a watch identifier for two map
 * view families. LunchMusicPicker is paired with ICasioMusicPicker: the implementer reports the
 * selection back through OnMusicPicked on the callback it was given.
 */
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan.Native;
using System;
using System.Threading.Tasks;

namespace MELBEVAN
{
    public interface IDependencyUtils
    {
		/// <summary>
		/// Width of a label's text; the overloads below take raw text, a font name and a size
		/// instead of a label.
		/// </summary>
		double GetMeasureText(DordarioLabel aLabel);
		double GetMeasureText(string aText, string aDesignFont, double aFontSize);
		/// <summary>
		/// Adds a separate font family used for text that is not Japanese.
		/// </summary>
		double GetMeasureText(string aText, string aDesignFont, DordarioLabel.DordarioLabelFontFamily aNonJapaneseFontFamily, double aFontSize) ;
		/// <summary>
		/// Descent below the baseline for a font at a size, with an overload taking the same
		/// non-Japanese family.
		/// </summary>
		double GetFontMetricsDescent(string aDesignFont, double aFontSize);
		double GetFontMetricsDescent(string aDesignFont, DordarioLabel.DordarioLabelFontFamily aNonJapaneseFontFamily, double aFontSize);
        /// <summary>
        /// Height a label needs when laid out within the given width; GetHeight2 has the same
        /// signature.
        /// </summary>
        double GetHeight(DordarioLabel aLabel, double aWidth);
        double GetHeight2(DordarioLabel aLabel, double aWidth);
        /// <summary>
        /// The count bounds the index passed to the title and body getters below.
        /// </summary>
        int GetOSSLicenseCount();
		string GetOSSLicenseTitle(int index);
		string GetOSSLicenseBody(int index);
		/// <summary>
		/// HTML is chosen by culture name, the same kind of name ILocalize.SetCurrentCultureInfo
		/// takes.
		/// </summary>
		string GetEulaHtml(string cultureName);
		string GetPrivacyNoticeHtml(string cultureName);

		/// <summary>
		/// Takes four file names and yields a string once the marker image work completes.
		/// </summary>
		Task<String> CreateWorldTimeMapSelectedMarker(string filename, string baseFilename, string centerFilename, string targetFilename);
        Task<String> CaptureScreen(string filename);

        void SendAppDate(CityTimeInfo htCityTimeInfo);
        void LaunchLocationSourceSettings();

        void LaunchBluetoothSettings();

        /// <summary>
        /// The picker result arrives later through the callback, not as a return value.
        /// </summary>
        void LunchMusicPicker(ICasioMusicPicker aCallback);

        void CloseExtraPage();

        void InitLibrary();

        bool IsApplicationInForeground();
        bool IsSetLocationPermission();

        void LaunchApplicationDetailsSettings();

        double GetSplashScreenHeight();

        void RequestAppPermissions();

        bool IsEnableLunchDemoModePage();
        /// <summary>
        /// The action is handed to the permission page, which decides when to invoke it.
        /// </summary>
        void LunchPermissionPageForDemoMode(Action callback);
        ///////////////////////// MapView QXVN8 /////////////////////////
        void ShowUnitSettingQXVN8(string watchIdentifier, bool callWalkThrough, bool canChangeSetting);
        void ShowProfileSettingQXVN8(string watchIdentifier);
        void ShowStepTrackerCalendarAtDateQXVN8(string watchIdentifier, DateTime date);
        void ShowStepTrackerTodayDetailQXVN8(string watchIdentifier);
        void ShowActivityListQXVN8(string watchIdentifier);

        void ShowWalkThroughQXVN8(string watchIdentifier, bool callSetting, bool canChangeSetting);
        void ShowLocationPointQXVN8(LocationPointData locationPoint, string watchIdentifier);
        void ShowLocationIndicatorDialogQXVN8(string watchIdentifier);
        void ShowDisplayMapSettingQXVN8(string watchIdentifier);
        ///////////////////////// MapView QXVN8 /////////////////////////

        ///////////////////////// MapView QXVN9 /////////////////////////
        void ShowUnitSettingQXVN9(string watchIdentifier, bool callWalkThrough, bool canChangeSetting);

        void ShowProfileSettingQXVN9(string watchIdentifier);

        void ShowStepTrackerCalendarAtDateQXVN9(string watchIdentifier, DateTime date);
        void ShowStepTrackerTodayDetailQXVN9(string watchIdentifier);
        void ShowActivityListQXVN9(string watchIdentifier);
        void ShowTideSettingQXVN9(string watchIdentifier);
        /// <summary>
        /// The only method in this section that returns data rather than opening a page.
        /// </summary>
        TopFishPoint SendHomeMenuDataQXVN9(string watchIdentifier);

        /// <summary>
        /// Mirrors the unit-setting call: callSetting chains back to settings.
        /// </summary>
        void ShowWalkThroughQXVN9(string watchIdentifier, bool callSetting, bool canChangeSetting);
        void ShowLocationPointQXVN9(LocationPointData locationPoint, string watchIdentifier);
        void ShowLocationIndicatorDialogQXVN9(string watchIdentifier);

        void ShowFishingTimeDialogQXVN9(string watchIdentifier);
        void ShowStoreCommentDialog();
        void ShowTimeAdjustmentCheckDialog(bool isTimeAdjustmentNormal);
        void ShowTimeAdjustmentTimeResolveDialog();
        ///////////////////////// MapView QXVN9 /////////////////////////
    }
}
