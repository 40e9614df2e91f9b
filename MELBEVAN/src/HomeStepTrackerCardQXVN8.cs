/*
 * Renders a home-screen card showing today's steps as a percentage of the goal, seven per-day
 * bars, step and kilocalorie totals, a last-update stamp and two navigation buttons.
 * OnAppearingStarted marks the card as reading, subscribes OnUpdateData to the library's step-log
 * event and then requests the log. OnUpdateData unsubscribes, copies the event into a
 * StepTrackerData snapshot on the main thread and hands off to the base display update.
 * LayoutContents positions every element and then resets the views to a zeroed, no-log state. The
 * page animation hides the views in OnInitPageAnimation, then fades, fills and counts them up on
 * one timeline, and OnFinishPageAnimation forces the final values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

using SyraZo;
using BraroVex;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;

namespace MELBEVAN
{
	class HomeStepTrackerCardQXVN8 : CardItemVN8
	{
		#region Members

		private readonly IWatchProvider mWatchProvider;

		/// <summary>
		/// Snapshot of the last received log, replaced by OnUpdateData and ClearData. A fresh
		/// instance has zero counts, null week entries and a LastUpdate of DateTime.MinValue, which
		/// the display treats as no timestamp.
		/// </summary>
		private StepTrackerData mStepTrackerDisplayData;
		private HomePage mHomePage;
		private SimpleButton mTodayButton;
		private STTotalView mTotalStepView;
		private STTotalView mTotalKcalView;
		private LastUpdateView mLastUpdateView;
		private SimpleButton mCalendarButton;
		private StepProgressViewQXVN8 mTodayProgress;
		private CasioAnimatableImage mGoalImage;
		/// <summary>
		/// Seven bars in display order. Bar i takes WeeklyData[i] in OnUpdateDisplayData and is
		/// dated i+1 days before mTime in UpdateDataForNoLog.
		/// </summary>
		private StepProgressViewQXVN8[] mWeekProgress;

		/// <summary>
		/// A fixed US culture keeps the digit strings and the month and weekday names of the
		/// last-update stamp independent of the device locale.
		/// </summary>
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

		private class StepTrackerData
		{
			public long Steps = 0;
			public int KCal = 0;
			public long GoalSteps = 0;
			public DateTime LastUpdate;
			/// <summary>
			/// Holds at most seven days. OnUpdateData fills it from the front, so with a shorter
			/// week list the tail stays null and the matching bars are left as they were.
			/// </summary>
			public WeeklyCalenderData[] WeeklyData = new WeeklyCalenderData[7];
		}

		private class WeeklyCalenderData
		{
			public DateTime Date;
			public long Steps;
			public long KCal;
		}

		/// <summary>
		/// Shows an integer with thousands separators in a large label, with a small unit label to
		/// its right whose baseline is aligned to the number using font metrics.
		/// </summary>
		private class STTotalView : Xamarin.Forms.AbsoluteLayout
		{
			#region Controls

			private Xamarin.Forms.AbsoluteLayout mNumberLayout;
			private DordarioLabel mNumberLabel;
			private DordarioLabel mUnitLabel;

			#endregion

			#region Fields

			private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

			private string mUnit = "";

			/// <summary>
			/// Starts at -1 so that the first assignment of 0 counts as a change and triggers a
			/// redraw.
			/// </summary>
			private int mScore = -1;
			public int Score
			{
				get { return mScore; }
				set
				{
					var score = value;
					// Negatives are clamped to 0, which also keeps Math.Log10 in GetDigit from
					// receiving a negative value.
					if (score < 0)
					{
						score = 0;
					}

					// Redraws only on change. Callers that need a redraw while the value stays the
					// same call UpdateScore themselves.
					if (mScore != score)
					{
						mScore = score;
						UpdateScore();
					}
				}
			}

			#endregion

			#region Properties

			/// <summary>
			/// Measured width of the rendered number text; the unit label is placed 10 points past
			/// it. Returns 0 before CreateScore has run.
			/// </summary>
			public double LayoutWidth
			{
				get
				{
					if (mNumberLabel == null)
					{
						return 0;
					}

					return mUtil.GetMeasureText(mNumberLabel);
				}
			}

			/// <summary>
			/// Uses the font size as the line height, so the 47-point number reports 47.
			/// </summary>
			public double LayoutHeight
			{
				get
				{
					if (mNumberLabel == null)
					{
						return 0;
					}

					return mNumberLabel.FontSize;
				}
			}

			/// <summary>
			/// Always 0, so the number's baseline is treated as lying at its full font size.
			/// </summary>
			public double LayoutDescent
			{
				get
				{
					return 0;
				}
			}

			#endregion

			#region Initialize

			/// <summary>
			/// Building the labels in the constructor ensures they exist before any Score
			/// assignment calls UpdateScore.
			/// </summary>
			public STTotalView(string aUnit)
			{
				mUnit = aUnit;
				UpdateLayout();
			}

			#endregion

			#region Layout

			private void UpdateLayout()
			{
				// Clearing first lets a rebuild avoid stacking duplicate labels.
				Children.Clear();

				mNumberLayout = CreateScore();
				Children.Add(mNumberLayout);

				mUnitLabel = new DordarioLabel
				{
					AutomationId = "ATLabel_" + mUnit,
					Text = mUnit,
					FontSize = 13,
					TextColor = Color.White,
					DesignFont = DordarioLabel.OSWALD_MEDIUM,
				};
				Children.Add(mUnitLabel);

				LayoutContent();
			}

			private void LayoutContent()
			{
				if (mNumberLayout != null)
				{
					SetLayoutFlags(mNumberLayout, AbsoluteLayoutFlags.None);
					SetLayoutBounds(mNumberLayout, new Rectangle(0, 0, AutoSize, AutoSize));
				}
				if (mUnitLabel != null)
				{
					var unitWidth = mUtil.GetHeight2(mUnitLabel, -1);
					// The unit label's top is chosen so its baseline meets the number's.
					// numberHeight is the number's bottom (47), and unitDescent is the unit's font
					// size minus the platform's font-metrics descent for it.
					var numberHeight = LayoutHeight - LayoutDescent;
					var unitDescent = mUnitLabel.FontSize - mUtil.GetFontMetricsDescent(mUnitLabel.DesignFont, mUnitLabel.FontSize);
					SetLayoutFlags(mUnitLabel, AbsoluteLayoutFlags.None);
					SetLayoutBounds(mUnitLabel, new Rectangle(LayoutWidth + 10, numberHeight - unitDescent, AutoSize, AutoSize));
				}
			}

			#endregion

			#region For Animation

			/// <summary>
			/// Returns the character count of the formatted number including commas, since d digits
			/// need (d - 1) / 3 commas. For 12345, d is 5 and 5 / 3 is 1, giving 6 for "12,345".
			/// For 123456, d is 6 and divisible by 3, so 6 + 2 - 1 gives 7 for "123,456". Zero
			/// returns 1.
			/// </summary>
			private int GetDigit(int aScore)
			{
				if (aScore == 0)
				{
					return 1;
				}

				var digit = (int)Math.Log10(aScore) + 1;
				if ((digit % 3) == 0)
				{
					var n = digit / 3;
					return digit + n - 1;
				}
				else
				{
					var n = digit / 3;
					return digit + n;
				}
			}

			/// <summary>
			/// Fills the slots right to left: every fourth slot counted from the right gets a
			/// comma, and the rest get the next lowest digit. For 12345 with 6 slots, the slots
			/// from the right read 5, 4, 3, comma, 2, 1, which joins to "12,345".
			/// </summary>
			private string[] CreateNumberList(int aScore, int aDigit)
			{
				string[] retu = new string[aDigit];
				int n = 0;
				for (int i = aDigit; i > 0; i--)
				{
					n++;
					if ((n % 4) == 0)
					{
						retu[i - 1] = ",";
					}
					else
					{
						retu[i - 1] = (aScore % 10).ToString(CULTUREINFO_US);
						aScore /= 10;
					}
				}
				return retu;
			}

			private Xamarin.Forms.AbsoluteLayout CreateScore()
			{
				var ret = new Xamarin.Forms.AbsoluteLayout();

				mNumberLabel = new DordarioLabel()
				{
					AutomationId = "ATLabel_Number",
					Text = "0",
					FontSize = 47,
					DesignFont = DordarioLabel.OSWALD_REGULAR,
					TextColor = Color.White,
				};
				ret.Children.Add(mNumberLabel);

				return ret;
			}

			/// <summary>
			/// Reads mScore, so it must run after the score is set. It re-runs LayoutContent
			/// because a wider number pushes the unit label to the right.
			/// </summary>
			public void UpdateScore()
			{
				var digit = GetDigit(mScore);
				var numbers = CreateNumberList(mScore, digit);

				var sb = new System.Text.StringBuilder();
				for (int i = 0; i < numbers.Length; i++)
				{
					sb.Append(numbers[i]);
				}
				mNumberLabel.Text = sb.ToString();

				LayoutContent();
			}

			#endregion
		}

		private sealed class StepTrackerControlState : CardUIControlState
		{
			/// <summary>
			/// Enabled only when IsChina is false and the base enabled flag is set; both click
			/// handlers check this before navigating.
			/// </summary>
			public override bool IsEnabledState => (!IsChina && IsEnabled);
			public bool IsChina = false;

			public StepTrackerControlState(Xamarin.Forms.View aControl) : base(aControl) { }
		}

		private bool IsNoData
		{
			get { return (this.CardUIDataState == DataRetrievalState.NoData); }
		}

		/// <summary>
		/// Waits 100 ms off the main thread, then re-renders both totals on the main thread so
		/// their unit labels are placed from fresh text measurements. This is skipped when another
		/// card is current or when a total view is still hidden.
		/// </summary>
		private void DelayUpdataLayout()
		{
			Task.Run(async () =>
			{
				await Task.Delay(100);

				Device.BeginInvokeOnMainThread(() =>
				{
					if (this.CardNavigation.CurrentCard == this)
					{
						if (mTotalStepView.Opacity > 0)
						{
							mTotalStepView.UpdateScore();
						}
						if (mTotalKcalView.Opacity > 0)
						{
							mTotalKcalView.UpdateScore();
						}
					}
				});
			});
		}

		#endregion

		#region Properties

		/// <summary>
		/// Null when no provider was given; otherwise whatever the provider returns at the moment
		/// of access.
		/// </summary>
		internal IWatch Watch
		{
			get { return this.mWatchProvider?.GetWatch(); }
		}

		public override CardNavigationControl CardNavigation { get; set; }

		private readonly MelbeVan mExtMDLibrary = MelbeVan.Instance;

		private long TotalSteps { get; set; }
		private long TotalKcal { get; set; }

		/// <summary>
		/// Captured once when the card is created, so the no-log dates count back from that day.
		/// </summary>
		private DateTime mTime = DateTime.Today;

		/// <summary>
		/// Timeline offsets in OnInitPageAnimation are milliseconds divided by this value, so 300
		/// becomes 0.3 of the run.
		/// </summary>
		protected override uint PageAnimDuration => 1000;

		#endregion

		#region Members

		/// <summary>
		/// Stacks a caption, a thin separator and a date label, with the caption at y 0, the
		/// separator at y 20 and the date at y 29.
		/// </summary>
		private class LastUpdateView : Xamarin.Forms.AbsoluteLayout
		{
			private DordarioLabel mCaption;
			private DordarioSeparator mSeparator;
			private DordarioLabel mDateTime;

			private string mDateTimeText;

			public string DateTimeText
			{
				// Write-only. The text shows at once, but the separator width is refreshed only
				// when LayoutContent is called.
				set { mDateTimeText = value; mDateTime.Text = mDateTimeText; }
			}

			public LastUpdateView()
			{
				mCaption = new DordarioLabel
				{
					AutomationId = "ATLabel_Caption",
					Text = MELBEVAN.Resx.AppResources.last_update,
					FontSize = 12,
					TextColor = Color.White,
					DesignFont = DordarioLabel.ROBOTO_BOLD,
				};
				Children.Add(mCaption);

				mSeparator = new DordarioSeparator
				{
					Color = Color.White,
				};
				Children.Add(mSeparator);

				mDateTime = new DordarioLabel
				{
					AutomationId = "ATLabel_UpdateDate",
					Text = "",
					FontSize = 11,
					TextColor = Color.White,
					DesignFont = DordarioLabel.ROBOTO_REGULAR,
				};
				Children.Add(mDateTime);


				var targetY = 0;
				var caption_width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mCaption) + 1;
				var org_dtime = mDateTime.Text;
				// Measures a wide sample string so the date label gets a fixed width large enough
				// for formatted stamps, then restores the empty text.
				mDateTime.Text = "WWW.WW,WWWW(WWW) WW:WW";
				var dt_width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mDateTime) + 1;
				mDateTime.Text = org_dtime;
				// The separator spans the wider of the caption and the date, each measurement
				// including a 1-point margin.
				var separator_width = Math.Max(caption_width, dt_width);

				SetLayoutBounds(mCaption, new Rectangle(0, targetY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				targetY += 20;

				SetLayoutBounds(mSeparator, new Rectangle(0, targetY, separator_width, 0.5));
				targetY += 9;

				SetLayoutBounds(mDateTime, new Rectangle(0, targetY, dt_width, AbsoluteLayout.AutoSize));
			}

			/// <summary>
			/// Recomputes only the separator width from the current texts; the caption and date
			/// keep the bounds set in the constructor.
			/// </summary>
			public void LayoutContent(double width, double height)
			{
				var targetY = 0;
				var caption_width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mCaption) + 1;
				var dt_width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mDateTime) + 1;
				var separator_width = Math.Max(caption_width, dt_width);

				targetY += 20;
				SetLayoutBounds(mSeparator, new Rectangle(0, targetY, separator_width, 0.5));
			}
		}

		/// <summary>
		/// A caption followed by an arrow image. It is used for both the Today and Calendar
		/// buttons, with different colours and arrow sources.
		/// </summary>
		private class SimpleButton : DordarioCompoundControl
		{
			public DordarioLabel Caption;
			public DordarioImage ArrowImage;

			public SimpleButton(string aText, string aAutoID)
			{
				var theme = App.Model.AppTheme();

				BackgroundColor = Color.Transparent;

				AutomationId = "ATButton_" + aAutoID;

				Caption = new DordarioLabel()
				{
					AutomationId = "ATLabel_" + aAutoID,
					DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
					FontAttributes = FontAttributes.Bold,
					FontSize = 34,
					LineSpacingExtra = 4,
					Text = aText
				};
				Children.Add(Caption);

				ArrowImage = new DordarioImage()
				{
				};
				Children.Add(ArrowImage);
			}

			public void LayoutContent(double width, double height)
			{
				var utilService = DependencyService.Get<IDependencyUtils>();

				// Todayタイトル
				SetLayoutFlags(Caption, AbsoluteLayoutFlags.YProportional);
				// The caption is centred vertically through YProportional 0.5.
				SetLayoutBounds(Caption, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				double todayWidth = utilService.GetMeasureText(Caption); //todayの横幅
				double todayHeight = utilService.GetHeight2(Caption, -1); //todayの高さ
				double todayDescent = todayHeight - utilService.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize); //todayのデセント

				// 右矢印
				var arrowX = todayWidth + 10; //右矢印の横位置
				SetLayoutFlags(ArrowImage, AbsoluteLayoutFlags.None);
				// The 9x15 arrow sits 10 points right of the caption. Its y is half of (caption
				// baseline - 14), where the baseline is the caption's measured height minus its
				// font-metrics descent.
				SetLayoutBounds(ArrowImage, new Rectangle(arrowX, (todayDescent - 14) / 2, 9, 15));
			}

			/// <summary>
			/// Caption width plus the 10-point gap and 8 more for the arrow, or 0 when there is no
			/// caption. LayoutContents uses it to size the buttons and to right-align Calendar.
			/// </summary>
			public double ContentWidth
			{
				get
				{
					var contentWidth = 0d;
					if (Caption != null)
					{
						var utilService = DependencyService.Get<IDependencyUtils>();
						var captionWidth = utilService.GetMeasureText(Caption);
						contentWidth = captionWidth + 10 + 8;
					}
					return contentWidth;
				}
			}

			/// <summary>
			/// Distance from the caption's top to its text baseline; LayoutContents anchors the
			/// today bar to this value.
			/// </summary>
			public double Baseline
			{
				get
				{
					var utilService = DependencyService.Get<IDependencyUtils>();
					return utilService.GetHeight2(Caption, -1) - utilService.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
				}
			}
		}

		#endregion

		#region Animation Members

		/// <summary>
		/// Count-up frames for the two totals, rebuilt by each OnInitPageAnimation and indexed by
		/// animation progress.
		/// </summary>
		private List<int> mStepAnimScores = new List<int>();
		private List<int> mKcalAnimScores = new List<int>();

		#endregion

		#region Initialize

		public HomeStepTrackerCardQXVN8(IWatchProvider watchProvider, HomePage homePage)
		{
			mWatchProvider = watchProvider;
			mHomePage = homePage;

			SwipeAnimDuration = 400;
			TabTitle = MELBEVAN.Resx.AppResources.step_tracker_en;

			InitContent();
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Each view is added as a card element for layout and paired with a
		/// StepTrackerControlState that the click handlers consult.
		/// </summary>
		private void InitContent()
		{
			Log.Debug("", "HomeStepTrackerQXVN8.InitContent()");

			var theme = App.Model.AppTheme();

			// Bar values are percentages of the goal, so the maximum is set so that 100 percent
			// lands at GoalXRatio of the bar. A ratio of 0.5 would give 200.
			var maxSteps = (int)(100.0 / StepProgressViewQXVN8.ProgressTypeAParams.GoalXRatio);
			mTodayProgress = new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeA)
			{
				AutomationId = "ATView_TodayProgress",
				MaxValue = maxSteps,
			};
			mTodayProgress.AnimationPosition = 0;
			Elements.Add(new CardItemElement { View = mTodayProgress });
			AddControlState(new StepTrackerControlState(mTodayProgress));

			mGoalImage = new CasioAnimatableImage(69, 30)
			{
				Source = "qx_vn8_goal",
			};
			Elements.Add(new CardItemElement { View = mGoalImage });
			AddControlState(new StepTrackerControlState(mGoalImage));

			mWeekProgress = new StepProgressViewQXVN8[]
			{
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress1",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress2",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress3",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress4",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress5",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress6",
				},
				new StepProgressViewQXVN8(StepProgressViewQXVN8.ProgressType.ProgressTypeB)
				{
					AutomationId = "ATView_OneDayProgress7",
				},
			};
			// The week bars use the same percent scale as the today bar.
			foreach (var progress in mWeekProgress)
			{
				progress.MaxValue = maxSteps;
				progress.AnimationPosition = 0;
				Elements.Add(new CardItemElement { View = progress });
				AddControlState(new StepTrackerControlState(progress));
			}

			mTodayButton = new SimpleButton(MELBEVAN.Resx.AppResources.today_b, "Today");
			mTodayButton.Caption.TextColor = Color.FromHex("#105c1e");
			mTodayButton.ArrowImage.Source = "cmn_button_green_arrow";
			mTodayButton.Clicked += MTodayButton_Clicked;
			Elements.Add(new CardItemElement { View = mTodayButton, IsBehindWatch = false });
			AddControlState(new StepTrackerControlState(mTodayButton));

			mTotalStepView = new STTotalView(MELBEVAN.Resx.AppResources.steps);
			Elements.Add(new CardItemElement { View = mTotalStepView, IsBehindWatch = false });
			AddControlState(new StepTrackerControlState(mTotalStepView));

			mTotalKcalView = new STTotalView(MELBEVAN.Resx.AppResources.kcal);
			Elements.Add(new CardItemElement { View = mTotalKcalView, IsBehindWatch = false });
			AddControlState(new StepTrackerControlState(mTotalKcalView));

			mLastUpdateView = new LastUpdateView() { };
			Elements.Add(new CardItemElement { View = mLastUpdateView, IsBehindWatch = false });
			AddControlState(new StepTrackerControlState(mLastUpdateView));

			mCalendarButton = new SimpleButton(MELBEVAN.Resx.AppResources.calendar_en, "Calendar");
			mCalendarButton.Caption.TextColor = Color.White;
			mCalendarButton.ArrowImage.Source = "cmn_arrow_white";
			mCalendarButton.Clicked += MCalendarButton_Clicked;
			Elements.Add(new CardItemElement { View = mCalendarButton, IsBehindWatch = false });
			AddControlState(new StepTrackerControlState(mCalendarButton));
		}

		#endregion

		#region Button Click

		/// <summary>
		/// Does nothing while the control state is disabled. Otherwise it clears the return-home
		/// flag and opens today's detail for the current watch.
		/// </summary>
		private void MTodayButton_Clicked(object sender, EventArgs e)
		{
			CardUIControlState control = FindControlState(mTodayButton);

			if (control.IsEnabledState == false)
			{
				return;
			}

			App.Model.IsShouldReturnHomeFromTF = false;

			ShowStepTrackerTodayDetailQXVN8(mWatchProvider.GetWatch().Identifier);
		}

		/// <summary>
		/// Uses the same gating as Today and opens the calendar at the current UTC time.
		/// </summary>
		private void MCalendarButton_Clicked(object sender, EventArgs e)
		{
			CardUIControlState control = FindControlState(mCalendarButton);

			if (control.IsEnabledState == false)
			{
				return;
			}

			App.Model.IsShouldReturnHomeFromTF = false;

			ShowStepTrackerCalendarAtDateQXVN8(mWatchProvider.GetWatch().Identifier, DateTime.UtcNow);
		}

		#endregion

        /// <summary>
        /// Positions all elements, then calls ClearData and UpdateDataForNoLog, so every layout
        /// pass resets the card to the zeroed no-log display until data arrives again.
        /// </summary>
        public override void LayoutContents(double parentWidth, double parentHeight)
        {
			Log.Debug("", "HomeStepTrackerQXVN8.LayoutContents({0}, {1})", parentWidth, parentHeight);

			base.LayoutContents(parentWidth, parentHeight);

			// The content area starts 41 points below the status bar and ends 39 points above the
			// bottom of the navigation contents area.
			var contentsAreaTop = DordarioViewConstants.STATUS_BAR_HEIGHT + 41;
			var contentsAreaHeight = CardNavigation.Owner.Navigation.ContentsArea.Height - contentsAreaTop - 39;

            // 文字盤
            WatchBounds = new Rectangle((parentWidth - CardNavigation.WATCH_WIDTH) / 2 - parentWidth, parentHeight * 0.44f - CardNavigation.WATCH_HEIGHT / 2, CardNavigation.WATCH_WIDTH, CardNavigation.WATCH_HEIGHT);

			// The today row sits at 10 percent of the content area and the bottom row at 96
			// percent.
			var progressY = (contentsAreaHeight * 0.1) + contentsAreaTop;
			var separatorY = (contentsAreaHeight * 0.96) + contentsAreaTop;

			// Today ボタン
			var localY = progressY;
			var todayWidth = mTodayButton.ContentWidth;
			var todayY = mTodayButton.Baseline;
			mTodayButton.LayoutContent(todayWidth, AbsoluteLayout.AutoSize);
			var todayBounds = new Rectangle(15, localY, todayWidth, AbsoluteLayout.AutoSize);
			FindElement(mTodayButton).Bounds = todayBounds;

			// Today セグメントディスプレー
            var progressAngle = Math.PI * 20.0 / 180.0;
			Size progressSize = StepProgressViewQXVN8.ProgressTypeAParams.DesiredSize;
			// dy lifts the today bar by its height minus parentWidth × tan 20° minus 55 points. At
			// a width of 375, tan 20° (about 0.364) accounts for roughly 136.5 of that.
			var dy = progressSize.Height - parentWidth * Math.Tan(progressAngle) - 21.0f - 13.0f - 21.0f;
			// The bar's top is the Today button's baseline minus dy.
			var todayProgressBounds = new Rectangle(0, localY + todayY - dy, progressSize.Width, progressSize.Height);
			FindElement(mTodayProgress).Bounds = todayProgressBounds;

			// Total Step 数値
			localY = todayProgressBounds.Bottom;
			// The kcal total below this is offset by the step number's height (47) plus 18 points.
			var totalStepNumberBounds = new Rectangle(15, localY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			FindElement(mTotalStepView).Bounds = totalStepNumberBounds;

			// Total kCal 数値
			var totalKcalNumberBounds = totalStepNumberBounds.Offset(0, mTotalStepView.LayoutHeight - mTotalStepView.LayoutDescent + 18);
			FindElement(mTotalKcalView).Bounds = totalKcalNumberBounds;

			localY = separatorY - 40;
			// The 40-point-tall last-update block ends exactly on the separator row.
			var updateDateBounds = new Rectangle(15, localY, 180, 40);
			FindElement(mLastUpdateView).Bounds = updateDateBounds;
			mLastUpdateView.LayoutContent(updateDateBounds.Width, updateDateBounds.Height);

			// Calendar ボタン
			localY = separatorY - 32;
			var calendarWidth = mCalendarButton.ContentWidth;
			// Right-aligned 15 points from the edge and 8 points lower than the last-update block.
			var calendarBounds = new Rectangle(parentWidth - 15 - calendarWidth, localY, calendarWidth, AbsoluteLayout.AutoSize);
			mCalendarButton.LayoutContent(calendarWidth, AbsoluteLayout.AutoSize);
			FindElement(mCalendarButton).Bounds = calendarBounds;

			// 目標値
			Size goalSize = new Size(69, 30);
			Point goalCoord = mTodayProgress.GoalCoord;
			// Places the 69x30 goal image so its bottom-right corner sits 2 points right of and 1
			// point below the bar's goal point.
			Rectangle goalBounds = new Rectangle(todayProgressBounds.X + goalCoord.X - goalSize.Width + 2.0f, todayProgressBounds.Y + goalCoord.Y - goalSize.Height + 1.0f, goalSize.Width, goalSize.Height);
			FindElement(mGoalImage).Bounds = goalBounds;

			// 曜日セグメントディスプレー
			Size weekProgressSize = StepProgressViewQXVN8.ProgressTypeBParams.DesiredSize;
			// Adding dy back puts the first week bar at the Today button's baseline; each
			// following bar is 34 points lower.
			var weekProgressY = todayProgressBounds.Y + dy;
			Rectangle weekProgressBounds = new Rectangle(parentWidth - weekProgressSize.Width, weekProgressY, weekProgressSize.Width, weekProgressSize.Height);
			foreach (var progress in mWeekProgress)
			{
				FindElement(progress).Bounds = weekProgressBounds;
				weekProgressBounds = weekProgressBounds.Offset(0, 34);
			}

			ClearData();
			UpdateDataForNoLog();
		}

		public override void OnAppearingStarted(bool isPageTransition = false)
		{
			DebugOut("OnAppearingStarted start:" + this.CardUIDataState.ToString());

			Log.Debug("", "HomeStepTrackerQXVN8.OnAppearingStarted({0})", isPageTransition);

			base.OnAppearingStarted(isPageTransition);

			// Skips a second request while one is outstanding, since that would subscribe
			// OnUpdateData twice.
			if (this.CardUIDataState != DataRetrievalState.DataReading)
			{
				SetDataRetrievalState(DataRetrievalState.DataReading);

				FindStepTrackerLogAtDate(DateTime.UtcNow, this.Watch.Identifier);
			}
			DebugOut("OnAppearingStarted end");
		}

		public override void OnAppearingFinished()
		{
			DebugOut("OnAppearingFinished start");
			Log.Debug("", "HomeStepTrackerQXVN8.OnAppearingFinished()");

			base.OnAppearingFinished();

			DebugOut("OnAppearingFinished end");
		}

		public override void OnDisappearingStarted(bool isPageTransition = false)
		{
			DebugOut("OnDisappearingStarted start");

			base.OnDisappearingStarted(isPageTransition);
			// Marking NoData lets the next appearance request fresh data, and it makes the finish
			// animation show the buttons at half opacity.
			SetDataRetrievalState(DataRetrievalState.NoData);
			DebugOut("OnDisappearingStarted end");
		}

		public override void OnDisappearingFinished()
		{
			if (mExtMDLibrary != null)
			{
				// Detaching here drops any response that arrives after the card has gone.
				mExtMDLibrary.OnFindStepTrackerLog -= OnUpdateData;
			}

			base.OnDisappearingFinished();
		}

		#region Load/Upload Data

		private void FindStepTrackerLogAtDate(DateTime aDate, String watchIdentifier)
		{
			mHomePage.SendAppDate(mHomePage.HTCityTimeInfo());

			// The handler is attached before the request is made so that a reply raised during the
			// call is still handled.
			mExtMDLibrary.OnFindStepTrackerLog += OnUpdateData;
			DateTime date = aDate;
			mExtMDLibrary.FindStepTrackerLogAtDate(Watch.Identifier, null, date);
		}

		/// <summary>
		/// Handles one response per subscription: it detaches itself, then builds the snapshot on
		/// the main thread because it feeds UI updates.
		/// </summary>
		public void OnUpdateData(object aSender, OnFindStepTrackerLogEventArgs aArg)
		{
			if (mExtMDLibrary != null)
			{
				mExtMDLibrary.OnFindStepTrackerLog -= OnUpdateData;
			}

			Device.BeginInvokeOnMainThread(() =>
			{
				StepTrackerDailyData dailyData = aArg.DailyData;
				List<StepTrackerWeekData> weekDataList = aArg.WeekDataList;

				mStepTrackerDisplayData = new StepTrackerData();

				long index = 0;
				// Entries beyond the seventh are read but dropped.
				foreach (var res in weekDataList)
				{
					WeeklyCalenderData wd = new WeeklyCalenderData();
					wd.Date = res.Day;
					wd.Steps = res.StepCount;
					// Adding 0.5 before truncating rounds half up for positive values, so 123.5
					// becomes 124 and 123.4 becomes 123.
					wd.KCal = (int)(res.Calorie + 0.5);

					if (index < 7)
					{
						mStepTrackerDisplayData.WeeklyData[index++] = wd;
					}
				}

				mStepTrackerDisplayData.Steps = dailyData.StepCount;
				mStepTrackerDisplayData.GoalSteps = aArg.GoalStep;
				mStepTrackerDisplayData.KCal = (int)(dailyData.Calorie + 0.5);
				mStepTrackerDisplayData.LastUpdate = aArg.LastUpdate;

				// TotalSteps and TotalKcal drive the count-up animation and the finish state.
				TotalSteps = mStepTrackerDisplayData.Steps;
				TotalKcal = mStepTrackerDisplayData.KCal;

				SetDataRetrievalState(DataRetrievalState.DataRead);

				UpdateDisplayData();
			});
		}
		#endregion

		#region Show Other Page

		public void ShowStepTrackerTodayDetailQXVN8(string watchIdentifier)
		{
			DependencyService.Get<IDependencyUtils>().ShowStepTrackerTodayDetailQXVN8(watchIdentifier);
		}

		public void ShowStepTrackerCalendarAtDateQXVN8(string watchIdentifier, DateTime date)
		{
			DependencyService.Get<IDependencyUtils>().ShowStepTrackerCalendarAtDateQXVN8(watchIdentifier, date);
		}
		#endregion

		#region Animation

		protected override void UpdateDataRetrievalState(DataRetrievalState state)
		{
			switch (this.CardUIDataState)
			{
				case DataRetrievalState.NoData:
					break;

				case DataRetrievalState.DataReading:
					break;

				case DataRetrievalState.DataRead:
					break;

				case DataRetrievalState.Error:
					break;
			}
		}

		protected override void ClearData()
		{
			mStepTrackerDisplayData = new StepTrackerData();
		}

		/// <summary>
		/// Zeroes the today bar and the totals and dates the week bars backwards from yesterday. If
		/// mTime is day D, the bars get D-1 through D-7.
		/// </summary>
		private void UpdateDataForNoLog()
		{
			DateTime date = mTime.AddDays(-1);
			mTodayProgress.CurrentValue = 0;
			foreach (var progress in mWeekProgress)
			{
				progress.CurrentValue = 0;
				progress.Date = date;
				date = date.AddDays(-1);
			}

			// The Score setter skips unchanged values, so UpdateScore is called explicitly to
			// force a redraw.
			mTotalStepView.Score = 0;
			mTotalStepView.UpdateScore();

			mTotalKcalView.Score = 0;
			mTotalKcalView.UpdateScore();

			mLastUpdateView.DateTimeText = "---";
			mLastUpdateView.LayoutContent(mLastUpdateView.Width, mLastUpdateView.Height);
		}

		protected override void OnUpdateDisplayData(bool aIsDelayAnimation)
		{
			// A goal floor of 1 avoids division by zero. For example, 7500 steps against a goal of
			// 10000 gives 75.
			var goal = Math.Max(1, mStepTrackerDisplayData.GoalSteps);
			mTodayProgress.CurrentValue = (int)(((long)mStepTrackerDisplayData.Steps) * 100 / goal);

			var cityInfo = mHomePage.HTCityTimeInfo();
			// The city's TimeZone is added to each date as minutes; without city info the dates
			// are shown unshifted.
			var tz = null == cityInfo ? 0 : cityInfo.TimeZone;

			var ix = 0;
			foreach (var progress in mWeekProgress)
			{
				var wd = mStepTrackerDisplayData.WeeklyData[ix];
				// A null entry leaves that bar's previous value and date in place.
				if (wd != null)
				{
					progress.CurrentValue = (int)(((long)wd.Steps) * 100 / goal);
					var d = wd.Date;
					progress.Date = d.AddMinutes(tz);
				}
				ix++;
			}

			// When the animation is delayed, the totals are left for the count-up to fill in.
			if (!aIsDelayAnimation)
			{
				mTotalStepView.Score = (int)mStepTrackerDisplayData.Steps;
				mTotalStepView.UpdateScore();

				mTotalKcalView.Score = mStepTrackerDisplayData.KCal;
				mTotalKcalView.UpdateScore();
			}

			// DateTime.MinValue marks that no timestamp was received.
			if (mStepTrackerDisplayData.LastUpdate != DateTime.MinValue)
			{
				DateTime val;
				try
				{
					// AddMinutes throws when the result leaves DateTime's range. The fallback
					// moves a day forward first, which keeps a negative offset near
					// DateTime.MinValue in range.
					val = mStepTrackerDisplayData.LastUpdate.AddMinutes(tz);
				}
				catch (Exception)
				{
					val = mStepTrackerDisplayData.LastUpdate.AddDays(1).AddMinutes(tz);
				}
				// Month and weekday abbreviations come from the US culture, and the time uses the
				// 24-hour clock.
				mLastUpdateView.DateTimeText = val.ToString("MMM.dd,yyyy (ddd) HH:mm", CULTUREINFO_US);
			}
			else
			{
				mLastUpdateView.DateTimeText = "---";
			}
			mLastUpdateView.LayoutContent(mLastUpdateView.Width, mLastUpdateView.Height);
		}

		/// <summary>
		/// Handlers are detached before the references are cleared, so the buttons no longer call
		/// into this card.
		/// </summary>
		protected override void DisposeItem()
		{
			mTodayButton.Clicked -= MTodayButton_Clicked;
			mTodayButton = null;
			mTotalStepView = null;
			mTotalKcalView = null;
			mLastUpdateView = null;
			mCalendarButton.Clicked -= MCalendarButton_Clicked;
			mCalendarButton = null;
			mTodayProgress = null;
			mGoalImage = null;
			mWeekProgress = null;

			base.DisposeItem();
		}

		/// <summary>
		/// Hides everything and zeroes the totals, then builds one timeline whose child ranges are
		/// fractions of PageAnimDuration.
		/// </summary>
		protected override Animation OnInitPageAnimation()
		{
			mTodayProgress.Opacity = 0;
			foreach (var progress in mWeekProgress)
			{
				progress.Opacity = 0;
			}

			mTotalStepView.Opacity = 0;
			mTotalStepView.Score = 0;
			mTotalStepView.UpdateScore();

			mTotalKcalView.Opacity = 0;
			mTotalKcalView.Score = 0;
			mTotalKcalView.UpdateScore();

			mGoalImage.Opacity = 0;
			mTodayButton.Opacity = 0;
			mCalendarButton.Opacity = 0;
			mLastUpdateView.Opacity = 0;

			mTodayProgress.Animate = 0;
			foreach (var progress in mWeekProgress)
			{
				progress.Animate = 0;
			}
			// A near-zero clip at the right edge keeps the goal image invisible until its reveal.
			mGoalImage.ClippingRect = new Rectangle(mGoalImage.Width, 0, 0.1, 0.1);

			var anim = new Animation();
			var pageAnimDuration = (double)PageAnimDuration;
			// From 0 to 300 ms the bars fade in linearly.
			anim.Add(0, 300.0 / pageAnimDuration, new Animation((o) => 
			{
				mTodayProgress.Opacity = o;
				foreach (var progress in mWeekProgress)
				{
					progress.Opacity = o;
				}
			}, 0, 1, Easing.Linear, () => 
			{
				mTodayProgress.Opacity = 1;
				foreach (var progress in mWeekProgress)
				{
					progress.Opacity = 1;
				}
			}));

			// From 100 to 600 ms the today bar fills.
			anim.Add(100.0 / pageAnimDuration, 600.0 / pageAnimDuration, new Animation((p) => 
			{
				mTodayProgress.Animate = p;
			}, 0, 1, Easing.CubicOut, () => 
			{
				mTodayProgress.Animate = 1;
			}));

			// From 200 to 700 ms the week bars fill together.
			anim.Add(200.0 / pageAnimDuration, 700.0 / pageAnimDuration, new Animation((p) => 
			{
				foreach (var progress in mWeekProgress)
				{
					progress.Animate = p;
				}
			}, 0, 1, Easing.CubicOut, () => 
			{
				foreach (var progress in mWeekProgress)
				{
					progress.Animate = 1;
				}
			}));

			anim.Add(300.0 / pageAnimDuration, 600.0 / pageAnimDuration, new Animation((p) => 
			{
				mGoalImage.Opacity = p;

				// From 300 to 600 ms the goal image is uncovered from its right edge leftward. At
				// p 0.5 on a 69-wide image the clip starts at 34.5 with width 34.5.
				var imageClipW = mGoalImage.Width * p;
				mGoalImage.ClippingRect = new Rectangle(mGoalImage.Width - imageClipW, 0, imageClipW, mGoalImage.Height);
			}, 0, 1, Easing.CubicOut, () => 
			{
				mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
			}));

			// From 300 to 500 ms the buttons and the last-update block fade in.
			anim.Add(300.0 / pageAnimDuration, 500.0 / pageAnimDuration, new Animation((o) => 
			{
				mTodayButton.Opacity = o;
				mCalendarButton.Opacity = o;
				mLastUpdateView.Opacity = o;
			}, 0, 1, null, () => 
			{
				mTodayButton.Opacity = 1;
				mCalendarButton.Opacity = 1;
				mLastUpdateView.Opacity = 1;
			}));

			// The flag makes the zeroing in the first tenth run once rather than on every frame.
			bool isReverted = false;
			anim.Add(0.0, 0.1, new Animation((p) => 
			{
				if (!isReverted)
				{
					isReverted = true;
					mTotalStepView.Score = 0;
					mTotalStepView.UpdateScore();

					mTotalKcalView.Score = 0;
					mTotalKcalView.UpdateScore();
				}
			}, 0, 1, null, null));

			var random = new Random();

			long work = 0;
			mStepAnimScores.Clear();
			mStepAnimScores.Add(0);
			// Builds frames from 0 up to TotalSteps in random increments of 500 to 3499, ending
			// exactly at the total. A zero total yields just one frame of 0.
			while (work < TotalSteps)
			{
				var rnd = 500 + (int)(3000 * random.NextDouble());
				work = Math.Min(TotalSteps, work + rnd);
				mStepAnimScores.Add((int)work);
			}

			work = 0;
			mKcalAnimScores.Clear();
			mKcalAnimScores.Add(0);
			while (work < TotalKcal)
			{
				// Kilocalorie frames use increments of 300 to 799.
				var rnd = 300 + (int)((800 - 300) * random.NextDouble());
				work = Math.Min(TotalKcal, work + rnd);
				mKcalAnimScores.Add((int)work);
			}

			// The counter runs from 600 ms for a further 30 ms per frame, capped at the end of the
			// timeline. Five frames end at 0.75; 14 or more frames reach 1020 ms and clamp to 1.
			var count = Math.Max(mStepAnimScores.Count, mKcalAnimScores.Count);
			int bias = 30 * count;
			var de = Math.Min((600 + bias) / pageAnimDuration, 1);
			anim.Add(600.0 / pageAnimDuration, de, new Animation((p) => 
			{
				// Maps progress to a frame index, clamped so the shorter list holds on its last
				// value.
				var pos = (int)(p * count);
				var index = Math.Min(pos, mStepAnimScores.Count - 1);
				mTotalStepView.Score = mStepAnimScores[index];
				mTotalStepView.Opacity = 1;

				index = Math.Min(pos, mKcalAnimScores.Count - 1);
				mTotalKcalView.Score = mKcalAnimScores[index];
				mTotalKcalView.Opacity = 1;
			}, 0, 1, Easing.Linear, () => 
			{
				mTotalStepView.Opacity = 1;
				mTotalKcalView.Opacity = 1;

				// The exact totals are set at the end, since the frame index may not reach the
				// last entry.
				mTotalStepView.Score = (int)TotalSteps;
				mTotalStepView.UpdateScore();

				mTotalKcalView.Score = (int)TotalKcal;
				mTotalKcalView.UpdateScore();
			}));

			return anim;
		}

		protected override void OnFinishPageAnimation(bool aAnimationAborted)
		{
			// Forces the end state whether or not the animation was aborted, and hides the watch
			// view.
			this.CardNavigation.WatchView.Opacity = 0;

			// Buttons and the last-update block are shown at half opacity while there is no data.
			var optionOpacity = IsNoData ? 0.5 : 1;

			mTodayProgress.Opacity = 1;
			foreach (var progress in mWeekProgress)
			{
				progress.Opacity = 1;
			}
			mTotalStepView.Opacity = 1;
			mTotalStepView.Score = (int)TotalSteps;
			mTotalKcalView.Opacity = 1;
			mTotalKcalView.Score = (int)TotalKcal;
			mGoalImage.Opacity = 1;
			mTodayButton.Opacity = optionOpacity;
			mCalendarButton.Opacity = optionOpacity;
			mLastUpdateView.Opacity = optionOpacity;

			if (IsNoData)
			{
				mTodayProgress.CurrentValue = 0;
				mTodayProgress.Animate = 1;
				foreach (var progress in mWeekProgress)
				{
					progress.CurrentValue = 0;
					progress.Animate = 1;
				}
				mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
			}
			else
			{
				// Uses the same percent formula as OnUpdateDisplayData, with the goal floored at
				// 1.
				var goal = Math.Max(1, mStepTrackerDisplayData.GoalSteps);
				mTodayProgress.CurrentValue = (int)(((long)mStepTrackerDisplayData.Steps) * 100 / goal);
				mTodayProgress.Animate = 1;
				var ix = 0;
				foreach (var progress in mWeekProgress)
				{
					var wd = mStepTrackerDisplayData.WeeklyData[ix];
					if (wd != null)
					{
						progress.CurrentValue = (int)(((long)wd.Steps) * 100 / goal);
					}
					progress.Animate = 1;
					ix++;
				}
				mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
			}
			// Re-renders the totals after a short delay so their unit labels follow the final
			// number widths.
			DelayUpdataLayout();
		}
		#endregion
	}
}
