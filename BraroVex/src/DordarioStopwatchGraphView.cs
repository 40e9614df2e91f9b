/*
 * A view that holds stopwatch graph settings as bindable properties. These are the graph data
 * (target time, distance and split times), the reference the graph is measured against (target
 * time or fastest lap), whether times are shown as lap or split, and a long-digit flag. The three
 * main properties each use a propertyChanged callback that writes the new value back through its
 * CLR setter. A privately held handler receives scroll directions passed to
 * InvokeOnStopwatchListScrolledEvent, and HasList reports a private flag.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace BraroVex
{
#region enum・構造体

    public class DordarioStopwatchGraphView : View
    {
        public event EventHandler OnStartAnimation;

        public enum StopwatchGraphDisplayType {
            TargetTime,     // 目標タイム
            FastestLap      // ベストラップタイム
        }

        public enum StopwatchTimeDisplayType {
            Lap,            // ラップタイム
            Split           // スプリットタイム
        }

        /// <summary>
        /// This is a struct, so Data returns a copy, and changing TargetTime on that copy has no
        /// effect until it is assigned back to Data. SplitTimeList is a reference, though, so
        /// adding to the returned list changes the stored list without raising a property change.
        /// </summary>
        public struct StopwatchGraphData {
            public long TargetTime;
            public long Distance;
            public List<long> SplitTimeList;
        }
        #endregion


        /// <summary>
        /// Must be assigned before InvokeOnStopwatchListScrolledEvent is called, because that
        /// method invokes it without a null check.
        /// </summary>
        private OnStopwatchListScrolledHandler OnStopwatchListScrolled;
        private bool mHasList;		// ストップウォッチリストハンドラが登録されているかどうか
        /// <summary>
        /// Read-only view of mHasList.
        /// </summary>
        public bool HasList {
            get { return mHasList; }
        }


        /// <summary>
        /// The default is built once, when the property is registered. Every view still on the
        /// default therefore shares one SplitTimeList instance.
        /// </summary>
        public static readonly BindableProperty StopwatchGraphDataProperty =
            BindableProperty.Create(
                propertyName: "StopwatchGraphData",
                returnType: typeof(StopwatchGraphData),
                declaringType: typeof(DordarioStopwatchGraphView),
                defaultValue: new StopwatchGraphData() { SplitTimeList = new List<long>() },
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) => {
                    // Assigning through Data stores the value that was just set. Xamarin.Forms
                    // treats an equal value as no change (for a struct, its fields are compared
                    // and the list by reference), so this does not trigger the callback again.
                    var control = (DordarioStopwatchGraphView)bindable;
                    control.Data = (StopwatchGraphData)newValue;
                }
            );

        public StopwatchGraphData Data {
            get {
                return (StopwatchGraphData)GetValue(StopwatchGraphDataProperty);
            }
            set {
                SetValue(StopwatchGraphDataProperty, value);
            }
        }


        public static readonly BindableProperty StopwatchGraphDisplayTypeProperty =
            BindableProperty.Create(
                propertyName: "StopwatchGraphDisplayType",
                returnType: typeof(StopwatchGraphDisplayType),
                declaringType: typeof(DordarioStopwatchGraphView),
                defaultValue: StopwatchGraphDisplayType.TargetTime,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) => {
                    // Same write-back pattern as the data property. An equal enum value raises no
                    // further change.
                    var control = (DordarioStopwatchGraphView)bindable;
                    control.DisplayType = (StopwatchGraphDisplayType)newValue;
                }
            );

        public StopwatchGraphDisplayType DisplayType {
            get {
                return (StopwatchGraphDisplayType)GetValue(StopwatchGraphDisplayTypeProperty);
            }
            set {
                SetValue(StopwatchGraphDisplayTypeProperty, value);
            }
        }


        public static readonly BindableProperty StopwatchTimeDisplayTypeProperty =
			BindableProperty.Create(
				propertyName: "StopwatchTimeDisplayType",
				returnType: typeof(StopwatchTimeDisplayType),
				declaringType: typeof(DordarioStopwatchGraphView),
				defaultValue: StopwatchTimeDisplayType.Lap,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: (bindable, oldValue, newValue) => {
					var control = (DordarioStopwatchGraphView)bindable;
					// Same write-back pattern: Lap is the default, and setting the same value
					// again changes nothing.
					control.TimeDisplayType = (StopwatchTimeDisplayType)newValue;
				}
			);

        public StopwatchTimeDisplayType TimeDisplayType {
            get {
                return (StopwatchTimeDisplayType)GetValue(StopwatchTimeDisplayTypeProperty);
            }
            set {
                SetValue(StopwatchTimeDisplayTypeProperty, value);
            }
        }


        /// <summary>
        /// Defaults to false. There is no CLR setter, so change it through a binding or SetValue.
        /// </summary>
        public static readonly BindableProperty IsLongDigitsEnabledProperty =
			BindableProperty.Create(
				propertyName: "IsLongDigitsEnabled",
				returnType: typeof(bool),
				declaringType: typeof(DordarioStopwatchGraphView),
				defaultValue: false
			);

        public bool IsLongDigitsEnabled {
            get {
                return (bool)GetValue(IsLongDigitsEnabledProperty);
            }
        }

        /// <summary>
        /// Passes scrollToUp through unchanged. Throws NullReferenceException if no handler has
        /// been stored.
        /// </summary>
        public void InvokeOnStopwatchListScrolledEvent(bool scrollToUp) {
            OnStopwatchListScrolled.Invoke(scrollToUp);
        }
    }
}
