/*
 * Shows each connection log entry from Analytics.Instance.FirebaseWatchConnectionLogs as a block
 * of "key: value" lines on a read-only scrolling page. The constructor reads the list once and
 * builds the content right away, so entries added later appear only on a new instance of the page.
 * InitLayout picks either CreateList, which stacks one label per entry using CreateData, or
 * CreateNoList, which shows a "no data." placeholder. Both layouts use the same 35-unit top spacer
 * and 30-unit bottom spacer.
 */
using System.Collections.Generic;
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN {
    class DordarioMenuFirebaseLogsPage : GarrezoAppPage {
        List<Dictionary<string, string>> mFirebaseWatchConnectionLogs;
        /// <summary>
        /// Sets which keys are shown and in what order. Keys in an entry that are not listed here
        /// are never displayed, and line order follows this list, not the dictionary.
        /// </summary>
        readonly List<string> CHECK_KEY = new List<string>{ "v01", "v02", "v16", "v17", "v18", "v19", "v20", "v21", "v22", "v23", "v24", "v25", "v26", "v31", "v32", "v33", "v34",
            "v35", "v36", "v37", "v38", "v39", "v40" };

        public DordarioMenuFirebaseLogsPage() {
            Title = "Firebase Logs";
            StatusBarBackgroundVisible = true;
            // Read once, right before InitLayout, so the page reflects the log as it stood at
            // construction time.
            mFirebaseWatchConnectionLogs = Analytics.Instance.FirebaseWatchConnectionLogs;
            InitLayout();
        }

        void InitLayout() {
            // A null list and an empty list both lead to the placeholder.
            if (mFirebaseWatchConnectionLogs != null && mFirebaseWatchConnectionLogs.Count > 0) {
                Content = CreateList();
            } else {
                Content = CreateNoList();
            }
        }

        protected override void OnAppearingStarted() {
            base.OnAppearingStarted();
        }

        protected override void OnDisappearingFinished() {
            base.OnDisappearingFinished();
        }

        public override bool VerifyLayoutCompletion() {
            return VerifyStackLayoutCompletion();
        }

        ScrollView CreateList() {
            IDordarioTheme dordarioTheme = App.Model.AppTheme();

            List<Dictionary<string, string>> firebaseWatchConnectionLogs = mFirebaseWatchConnectionLogs;

            StackLayout list = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand };

            // Each entry adds a label and then a separator, so n entries give 2n children, with a
            // separator always last.
            foreach (var el in firebaseWatchConnectionLogs) {
                list.Children.Add(CreateData(el));
                list.Children.Add(new DordarioSeparator());
            }

            // Spacing 0 keeps the spacers, the top separator and the list flush against each
            // other.
            StackLayout frame = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0 };
            frame.Children.Add(new BoxView() { HeightRequest = 35 });
            frame.Children.Add(new DordarioSeparator());
            frame.Children.Add(list);
            frame.Children.Add(new BoxView() { HeightRequest = 30 });

            return new ScrollView() {
                BackgroundColor = Color.White,
                Content = frame
            };
        }
        /// <summary>
        /// Builds the label text by walking CHECK_KEY and appending only the keys present, each
        /// followed by CRLF. The text always starts with a line break. For example, {v02:"b",
        /// v01:"a"} becomes "\r\nv01: a\r\nv02: b\r\n". An entry with none of the keys gives a
        /// label holding only that line break.
        /// </summary>
        DordarioLabel CreateData(Dictionary<string, string> aLogData) {
            var data = "\r\n";
            foreach (var el in CHECK_KEY) {
                if (aLogData.ContainsKey(el)) {
                    data += el + ": " + aLogData[el] + "\r\n";
                }
            }
            return new DordarioLabel() {
                FontSize = 11.0f,
                VerticalTextAlignment = TextAlignment.Center,
                Text = data,
                Margin = new Thickness(15.0f, 0.0f, 15.0f, 0.0f),
                LineSpacingExtra = 3,
            };
        }

        StackLayout CreateNoList() {
            return new StackLayout() {
                BackgroundColor = Color.White,
                Spacing = 0,
                Children={
                    new BoxView() { HeightRequest = 35 },
                    new DordarioSeparator(),
                    new DordarioLabel()
                    {
                        HeightRequest = 45,
                        VerticalTextAlignment = TextAlignment.Center,
                                                    Margin = new Thickness(15.0f, 0.0f, 15.0f, 0.0f),
                        Text = "no data.",
                    },

                    new DordarioSeparator(),
                    new BoxView() { HeightRequest = 30 },
                },
            };
        }
    }
}
