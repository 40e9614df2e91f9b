// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app current,
// starts it and shows its MainPage (the page's renderer tree becomes the content view, laid out at the screen size,
// and the page gets Appearing; nothing is drawn).
// The activity's pause/resume reach the app's OnSleep/OnResume, and Back goes to the page first.
using System;
using System.ComponentModel;
using Android.OS;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
  public class FormsAppCompatActivity : AppCompatActivity
  {
    Xamarin.Forms.Application mApplication;
    IVisualElementRenderer mPageRenderer;
    bool mSleeping;

    public static int TabLayoutResource { get; set; }

    public static int ToolbarResource { get; set; }

    protected override void OnCreate(Bundle savedInstanceState) => base.OnCreate(savedInstanceState);

    protected void LoadApplication(Xamarin.Forms.Application application)
    {
      if (application == null)
        throw new ArgumentNullException(nameof(application));
      mApplication = application;
      Xamarin.Forms.Application.SetCurrentApplication(application);
      application.PropertyChanged += OnApplicationPropertyChanged;
      ShowMainPage();
      application.SendStart();
    }

    void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
        ShowMainPage();
    }

    void ShowMainPage()
    {
      Page page = mApplication.MainPage;
      if (page == null || (mPageRenderer != null && mPageRenderer.Element == page))
        return;
      mPageRenderer?.Dispose();
      mPageRenderer = Platform.CreateRendererWithContext(page, this);
      SetContentView(mPageRenderer.View);
      // The page fills the screen (in dp) and appears once its view is attached, after the activity's start.
      var metrics = Resources.DisplayMetrics;
      page.Layout(new Rectangle(0, 0, metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density));
      Device.BeginInvokeOnMainThread(() => ((IPageController)page).SendAppearing());
    }

    public override void OnBackPressed()
    {
      if (mApplication?.MainPage == null || !mApplication.MainPage.SendBackButtonPressed())
        base.OnBackPressed();
    }

    protected override void OnPause()
    {
      base.OnPause();
      if (mApplication != null && !mSleeping)
      {
        mSleeping = true;
        mApplication.SendSleep();
      }
    }

    protected override void OnResume()
    {
      base.OnResume();
      if (mApplication != null && mSleeping)
      {
        mSleeping = false;
        mApplication.SendResume();
      }
    }

    protected override void OnDestroy()
    {
      if (mApplication != null)
        mApplication.PropertyChanged -= OnApplicationPropertyChanged;
      mPageRenderer?.Dispose();
      mPageRenderer = null;
      base.OnDestroy();
    }
  }
}
