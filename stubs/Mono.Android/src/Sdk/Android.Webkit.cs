// Stand-in for Android.Webkit (Mono.Android): a WebView keeps the page it is given; nothing is loaded or shown.
using Android.Content;

namespace Android.Webkit
{
  public partial class WebView : Android.Widget.FrameLayout
  {
    public WebView(Context context) : base(context) { }

    public string Url { get; private set; }
    public int ContentHeight => 0;

    public void LoadUrl(string url) => Url = url;
    public void LoadData(string data, string mimeType, string encoding) { }
    public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Url = baseUrl;
  }
}
