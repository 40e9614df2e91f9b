/*
 * Acts as the application entry point. The constructor sets the locale through ILocalize, creates
 * a fallback theme, the AppModel and a NativeEventReceiver for it, hides the navigation bar, and
 * uses the model's Navigation as MainPage. Other classes reach the model through the static Model
 * property, which resolves it through Application.Current. GetTheme prefers the model's theme and
 * falls back to the local AppTheme.
 */
using System;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	public class App : Application, IBraroVex
	{
		public enum AppScreenType 
		{
			ScreenType16_9 = 0,
			ScreenType4_3 = 1,
		}
		public static double __ScreenWidth  { get; set;	}
		public static double __ScreenHeight { get; set; }

		private static string GenericWorldtimeSelectedMarkerFilepath;

		private const string WorldtimeSelectedMarkerFilename = "cmn_figure_map_select";

		public static string WorldtimeSelectedMarkerFilepath {
			get
			{
				return GenericWorldtimeSelectedMarkerFilepath;
			}
		}

		public static AppScreenType ScreenType { get; set; }

		AppModel mModel;
		IDordarioTheme mTheme;

		NativeEventReceiver mNativeEventReceiver;

		public static bool ProcessDigitalAttentionNextConnected { set { mProcessDigitalAttentionNextConnected = value; } }

		static bool mProcessDigitalAttentionNextConnected;

		public static AppModel Model 
		{ 
			get
			{ 
				// Returns null when there is no current application; a current application of
				// another type makes the cast throw.
				App a = (App)Current;
				return a != null ? a.mModel : null;
			}
		}

		public App ()
		{
			Xamarin.Forms.DependencyService.Get<ILocalize>().SetLocale();

			mTheme = new AppTheme();
			mModel = new AppModel (null);
			mNativeEventReceiver = new NativeEventReceiver(mModel);

			// The model must exist before this line because its Navigation page becomes the root
			// page.
			Xamarin.Forms.NavigationPage.SetHasNavigationBar (mModel.Navigation, false);

			MainPage = mModel.Navigation;

			PrepareWorldtimeSelectedMarker();
		}

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}



		public IDordarioTheme GetTheme()
		{
			IDordarioTheme theme = null;

			if(mModel != null)
			{
				theme = mModel.AppTheme();	
			}
			if(theme == null)
			{
				theme = mTheme;
			}
			return theme;
		}

		public DordarioContentPage CreateInstance(string aClassName)
		{
			// If the name does not resolve, the type is null and CreateInstance throws.
			Type type = Type.GetType(aClassName);
			return (DordarioContentPage)Activator.CreateInstance(type);
		}

		public void GoToFirstPage()
		{
			mModel.GoToFirstPage();
		}

		public static void UpdateScreenType()
		{
			// A height-to-width ratio above 1.5 counts as 16:9; e.g. 812/375 = 2.17 gives 16:9,
			// while 1024/768 = 1.33 gives 4:3.
			ScreenType = (__ScreenHeight / __ScreenWidth) > (3.0 / 2.0) ? AppScreenType.ScreenType16_9 : AppScreenType.ScreenType4_3;
		}

		private static void PrepareWorldtimeSelectedMarker()
		{
			GenericWorldtimeSelectedMarkerFilepath = WorldtimeSelectedMarkerFilename;
		}
	}
}
