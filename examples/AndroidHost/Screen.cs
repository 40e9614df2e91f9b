// What is on the screen, and the user's input to it, as Android hands them to the app: the top activity's views
// (for a Forms activity, the elements its renderers show and the rows of its lists), the views the app added to the
// window (overlays) and the dialogs. A touch on a list's row goes to the list, which hands it to its item-click
// listener. Another touch goes to the native view of the element under the finger and up its parents until one takes
// it; where no native view takes it, the touch is handled as Xamarin.Forms.Platform.Android handles one
// (a Button's click, a TapGestureRecognizer), which its stand-in leaves out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using BraroVex;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using FView = Xamarin.Forms.View;

namespace AndroidHost
{
  public static class Screen
  {
    public static void OnMain(Action action) => Device.InvokeOnMainThreadAsync(action).GetAwaiter().GetResult();

    public static T OnMain<T>(Func<T> func) => Device.InvokeOnMainThreadAsync(func).GetAwaiter().GetResult();

    /// <summary>Lets the main thread and its timers run for the given time, then waits for its queue to empty.</summary>
    public static void Settle(double seconds)
    {
      Thread.Sleep(TimeSpan.FromSeconds(seconds));
      OnMain(() => { });
    }

    public static Activity TopActivity => Activity.Running.LastOrDefault();

    /// <summary>The page the user sees: the top page of the app's navigation page, else the main page.</summary>
    public static Page Page => Xamarin.Forms.Application.Current?.MainPage is DordarioNavigationPage nav && nav.CountPages > 0
      ? nav.PageAt(nav.CountPages - 1) : Xamarin.Forms.Application.Current?.MainPage;

    /// <summary>The texts on the screen: the elements of a Forms activity, else its views; overlays; dialogs.</summary>
    public static IEnumerable<string> Texts() => OnMain(() =>
    {
      var texts = new List<string>();
      if (TopActivity is FormsAppCompatActivity && Xamarin.Forms.Application.Current?.MainPage != null)
        texts.AddRange(Shown(Xamarin.Forms.Application.Current.MainPage)
          .SelectMany(e => Rows(e).SelectMany(Native).Select(NativeText).Prepend(TextOf(e))).Where(t => !string.IsNullOrEmpty(t)));
      else if (TopActivity != null)
        texts.AddRange(Native(TopActivity.Window.DecorView).Select(NativeText).Where(t => !string.IsNullOrEmpty(t)));
      texts.AddRange(Overlays().SelectMany(Native).Select(NativeText).Where(t => !string.IsNullOrEmpty(t)));
      foreach (var dialog in Dialog.Showing.OfType<AlertDialog>())
        texts.AddRange(new[] { dialog.Title, dialog.Message }.Concat(dialog.Items ?? new string[0]).Concat(Buttons(dialog).Select(b => b.Text))
          .Where(t => !string.IsNullOrEmpty(t)).Select(t => "[dialog] " + t));
      return texts;
    });

    public static string Describe(string step)
    {
      var text = new StringBuilder();
      OnMain(() => text.AppendLine($"== after {step}: {TopActivity?.GetType().Name} / {Page?.GetType().FullName}"));
      foreach (var t in Texts())
        text.AppendLine("   " + t.Replace("\n", " "));
      return text.ToString().TrimEnd();
    }

    public static void Do(string step)
    {
      int colon = step.IndexOf(':');
      string verb = colon < 0 ? step : step.Substring(0, colon), arg = colon < 0 ? "" : step.Substring(colon + 1).Trim('"');
      switch (verb)
      {
        case "wait": Settle(double.Parse(arg, CultureInfo.InvariantCulture)); return;
        case "tap": OnMain(() => Tap(arg)); Lift(); break;
        case "type": OnMain(() => Type(arg)); break;
        case "scroll": OnMain(arg == "right" ? ScrollRight : Scroll); break;
        case "back": OnMain(() => TopActivity.OnBackPressed()); break;
        case "call": OnMain(() => Call(arg)); break;
        case "broadcast": OnMain(() => Program.Broadcast(arg)); break;
        case "alarm": OnMain(Program.Alarm); break;
        case "timezone": OnMain(() => Program.SetTimeZone(arg)); break;
        case "location": OnMain(() => Program.SetLocation(arg)); break;
        default: throw new ArgumentException("unknown step: " + step);
      }
      Settle(1);
    }

    static void Tap(string text)
    {
      var dialog = Dialog.Showing.OfType<AlertDialog>().LastOrDefault();
      if (dialog != null)
      {
        // A dialog is modal: the touch goes to it.
        var button = Buttons(dialog).FirstOrDefault(b => b.Text == text);
        int item = Array.IndexOf(dialog.Items ?? new string[0], text);
        if (button != null)
          button.PerformClick();
        else if (item >= 0)
          dialog.ClickItem(item);
        else
          throw new ArgumentException("the dialog shows no " + text);
        return;
      }
      var view = Overlays().SelectMany(Native).FirstOrDefault(v => NativeText(v) == text)
        ?? (TopActivity is FormsAppCompatActivity ? null : Native(TopActivity.Window.DecorView).FirstOrDefault(v => NativeText(v) == text));
      if (view != null)
      {
        for (; view != null; view = view.Parent as AView)
          if (view.PerformClick())
            return;
        throw new ArgumentException("nothing takes a touch on " + text);
      }
      var page = Xamarin.Forms.Application.Current.MainPage;
      // A touch on a row of a list: the list hands it to its item-click listener.
      var row = Shown(page).SelectMany(Rows).FirstOrDefault(r => Native(r).Any(v => NativeText(v) == text));
      if (row?.Parent is Android.Widget.ListView list)
      {
        int position = list.IndexOfChild(row);
        list.PerformItemClick(row, position, list.Adapter.GetItemId(position - list.HeaderViewsCount));
        return;
      }
      Layout(page);
      var element = Shown(page).LastOrDefault(e => TextOf(e) == text || TextOf(e) == "image " + text)
        ?? throw new ArgumentException("nothing on the screen shows " + text);
      // The finger lands on the middle of the element; the touch goes to what is on top there. An element the
      // layout has not placed is touched directly.
      var chain = new List<VisualElement>();
      for (var e = element; e != null && e != page; e = e.Parent)
        if (e is VisualElement visual)
          chain.Add(visual);
      bool placed = chain.All(v => v.Width > 0 && v.Height > 0);
      double x = chain.Sum(v => v.X + v.TranslationX - ((v.Parent as ScrollView)?.ScrollX ?? 0)) + ((VisualElement)element).Width / 2;
      double y = chain.Sum(v => v.Y + v.TranslationY - ((v.Parent as ScrollView)?.ScrollY ?? 0)) + ((VisualElement)element).Height / 2;
      // Of an element partly off the screen, the finger lands on the middle of the part on the screen.
      double w = ((VisualElement)element).Width, h = ((VisualElement)element).Height;
      x = (Math.Max(0, x - w / 2) + Math.Min(page.Width, x + w / 2)) / 2;
      y = (Math.Max(0, y - h / 2) + Math.Min(page.Height, y + h / 2)) / 2;
      if (placed ? !Dispatch(page, x, y) : !chain.Any(e => Handle(e)))
        throw new ArgumentException("nothing takes a touch on " + text);
    }

    // The layout pass of a frame, which places the elements the user sees before a touch can reach them.
    static void Layout(Element element)
    {
      if (element is VisualElement visual && !visual.IsVisible)
        return;
      (element as Layout)?.ForceLayout();
      foreach (var child in ((IElementController)element).LogicalChildren)
        Layout(child);
    }

    // As Android hands a touch down the views: to the topmost child under the point first, then to the view itself.
    static bool Dispatch(Element element, double x, double y)
    {
      if (element is VisualElement visual && !(element is Page))
      {
        if (!visual.IsVisible || visual.InputTransparent)
          return false;
        x -= visual.X + visual.TranslationX;
        y -= visual.Y + visual.TranslationY;
        if (x < 0 || y < 0 || x > visual.Width || y > visual.Height)
          return false;
      }
      if (element is ScrollView scroll)
      {
        x += scroll.ScrollX;
        y += scroll.ScrollY;
      }
      return ((IElementController)element).LogicalChildren.Reverse().Any(child => Dispatch(child, x, y))
        || (element is VisualElement target && Handle(target, x, y));
    }

    // The element's native view takes the touch; else the platform's own handling (a Button's click, a tap gesture).
    static bool Handle(VisualElement element, double x = 1, double y = 1)
    {
      if (Platform.GetRenderer(element) is IVisualElementRenderer renderer && (Touch(renderer.View, x, y)
          || Control(renderer) is AView control && Touch(control, x, y)))
        return true;
      if (element is Button button)
      {
        ((IButtonController)button).SendClicked();
        return true;
      }
      var taps = (element as FView)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
      taps?.ForEach(g => g.SendTapped((FView)element));
      return taps?.Count > 0;
    }

    // x, y: where the finger lands in the element, in Forms units (the view gets pixels).
    static bool Touch(AView view, double x, double y)
    {
      long now = Environment.TickCount64;
      float px = (float)(x * view.Resources.DisplayMetrics.Density), py = (float)(y * view.Resources.DisplayMetrics.Density);
      if (!view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, px, py, 0)))
        return false;
      sLift = () => view.DispatchTouchEvent(MotionEvent.Obtain(now, now + TouchMillis, MotionEventActions.Up, px, py, 0));
      return true;
    }

    // A finger rests on the screen for a short touch: the main thread and its timers run between Down and Up.
    const int TouchMillis = 80;
    static Action sLift;

    static void Lift()
    {
      var lift = sLift;
      sLift = null;
      if (lift == null)
        return;
      Thread.Sleep(TouchMillis);
      OnMain(lift);
    }

    // call:NAME[:ARG...]: as instrumentation invokes a method the app exports to Java ([Export(NAME)]) on the running activity.
    static void Call(string call)
    {
      var parts = call.Split(':');
      var method = TopActivity.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttributes(typeof(Java.Interop.ExportAttribute), false)
        .Any(a => ((Java.Interop.ExportAttribute)a).Name == parts[0])) ?? throw new ArgumentException("the activity exports no " + parts[0]);
      var values = method.GetParameters().Select((p, i) => Convert.ChangeType(parts.ElementAtOrDefault(i + 1), p.ParameterType, CultureInfo.InvariantCulture));
      Console.WriteLine("   " + parts[0] + " returned: " + method.Invoke(TopActivity, values.ToArray()));
    }

    static void Type(string text)
    {
      var shown = Shown(Xamarin.Forms.Application.Current.MainPage).ToList();
      var entry = shown.OfType<Entry>().FirstOrDefault();
      // No entry: a time picker's wheels are turned to the time typed (H:MM).
      if (entry == null && shown.OfType<VisualElement>().Select(e => Control(Platform.GetRenderer(e))).OfType<Android.Widget.TimePicker>().FirstOrDefault() is Android.Widget.TimePicker picker)
      {
        var time = TimeSpan.Parse(text, CultureInfo.InvariantCulture);
        picker.CurrentHour = Java.Lang.Integer.ValueOf(time.Hours);
        picker.CurrentMinute = Java.Lang.Integer.ValueOf(time.Minutes);
        return;
      }
      // No entry: a search bar's query text takes the typing, which its renderer hands to the bar.
      if (entry == null && shown.OfType<SearchBar>().FirstOrDefault() is SearchBar searchBar)
      {
        searchBar.Text = text;
        return;
      }
      entry = entry ?? throw new ArgumentException("no entry on the screen");
      var edit = Native(Platform.GetRenderer(entry).View).OfType<Android.Widget.EditText>().FirstOrDefault();
      if (edit != null)
        edit.Text = text;
      if (entry.Text != text)
        entry.Text = text;
    }

    static void Scroll()
    {
      var element = Shown(Xamarin.Forms.Application.Current.MainPage).FirstOrDefault(e => e is WebView || e is ScrollView)
        ?? throw new ArgumentException("nothing to scroll on the screen");
      var view = Native(Platform.GetRenderer((VisualElement)element).View)
        .FirstOrDefault(v => v is Android.Webkit.WebView || v is Android.Widget.ScrollView || v is AndroidX.Core.Widget.NestedScrollView);
      if (view == null && element is ScrollView scroll) // no native scroll view: the position a renderer reports back
        ((IScrollViewController)scroll).SetScrolledPosition(0, Math.Min(scroll.ScrollY + scroll.Height, Math.Max(0, scroll.ContentSize.Height - scroll.Height)));
      else
        view.ScrollBy(0, view.Resources.DisplayMetrics.HeightPixels);
    }

    // scroll:right: the first sideways scroll view moves its content left by its width (to the end at most), natively
    // where it has a native scroll view, else as a renderer reports the position back.
    static void ScrollRight()
    {
      var scroll = Shown(Xamarin.Forms.Application.Current.MainPage).OfType<ScrollView>().FirstOrDefault(s => s.Orientation != ScrollOrientation.Vertical)
        ?? throw new ArgumentException("nothing to scroll sideways on the screen");
      double x = Math.Min(scroll.ScrollX + scroll.Width, Math.Max(0, scroll.ContentSize.Width - scroll.Width));
      if (Platform.GetRenderer(scroll).View is AndroidX.Core.Widget.NestedScrollView view)
        view.ScrollTo((int)(x * view.Resources.DisplayMetrics.Density), view.ScrollY);
      else
        ((IScrollViewController)scroll).SetScrolledPosition(x, scroll.ScrollY);
    }

    // The visible elements, in drawing order; an element that shows a text stands for its children.
    static IEnumerable<Element> Shown(Element element)
    {
      if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity <= 0))
        yield break;
      yield return element;
      if (!string.IsNullOrEmpty(TextOf(element)) && !(element is Page))
        yield break;
      foreach (var child in ((IElementController)element).LogicalChildren)
        foreach (var shown in Shown(child))
          yield return shown;
    }

    static string TextOf(Element element)
    {
      var text = element.GetType().GetProperty("Text", typeof(string))?.GetValue(element) as string;
      if (string.IsNullOrEmpty(text) && element is Label label)
        text = label.FormattedText?.ToString();
      if (string.IsNullOrEmpty(text) && element is Entry entry)
        text = entry.Placeholder;
      if (string.IsNullOrEmpty(text) && element is SearchBar searchBar)
        text = searchBar.Placeholder;
      if (string.IsNullOrEmpty(text) && element is Picker picker) // as its native field shows it
        text = (Control(Platform.GetRenderer(picker)) as Android.Widget.TextView)?.Text;
      if (element is Switch toggle) // as its native switch shows it
        text = ((Control(Platform.GetRenderer(toggle)) as Android.Widget.CompoundButton)?.Checked ?? toggle.IsToggled) ? "switch on" : "switch off";
      if (string.IsNullOrEmpty(text) && element is Image image && image.Source is FileImageSource file && !string.IsNullOrEmpty(file.File))
        text = "image " + file.File;
      return text;
    }

    // The rows a shown ListView's native list has made through its adapter.
    static IEnumerable<AView> Rows(Element element) =>
      element is ListView && Control(Platform.GetRenderer((VisualElement)element)) is Android.Widget.ListView list
        ? Enumerable.Range(0, list.ChildCount).Select(list.GetChildAt) : Enumerable.Empty<AView>();

    // A view renderer's native control (it covers the whole renderer).
    static AView Control(IVisualElementRenderer renderer) => renderer?.GetType().GetProperty("Control")?.GetValue(renderer) as AView;

    static IEnumerable<AView> Overlays() =>
      (Android.App.Application.Context.GetSystemService(Context.WindowService) as WindowManagerImpl)?.Views.ToList() ?? new List<AView>();

    static IEnumerable<AView> Native(AView view)
    {
      if (view == null || view.Visibility != ViewStates.Visible)
        yield break;
      yield return view;
      if (view is ViewGroup group)
        for (int i = 0; i < group.ChildCount; i++)
          foreach (var child in Native(group.GetChildAt(i)))
            yield return child;
    }

    static string NativeText(AView view) => (view as Android.Widget.TextView)?.Text;

    static IEnumerable<Android.Widget.Button> Buttons(AlertDialog dialog) =>
      new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
        .Select(b => dialog.GetButton((int)b)).Where(b => b != null);
  }
}
