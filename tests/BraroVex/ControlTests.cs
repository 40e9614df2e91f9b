/*
 * Tests for three BraroVex controls: a button's click debounce, a radio group that keeps one
 * option checked, and a clock updater. Controls are built on the main thread through
 * MainThread.Run. Touches are then played by calling OnDown, OnClicked and OnCancel directly, in
 * the order a press delivers them. The clock test uses time providers that move one second forward
 * on each read, so successive updates carry rising times.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BraroVex;
using Xunit;

namespace MELBEVAN.Tests.BraroVex
{
	public class ControlTests
	{
		[Fact]
		public async Task ButtonClicksOnReleaseAndIgnoresClicksInItsDisablePeriod()
		{
			DordarioButton button = null;
			// The later 350 ms sleep outlasts this 300 ms period; a second press right after the
			// first click falls inside it.
			await MainThread.Run(() => button = new DordarioButton { Text = "Send", ButtonClickDisablePeriod = 300 });
			int downs = 0, clicks = 0;
			button.Down += (s, e) => downs++;
			button.Clicked += (s, e) => clicks++;

			button.OnDown();
			// Down fires on the press itself; Clicked waits for the release.
			Assert.Equal((1, 0), (downs, clicks));
			button.OnClicked();
			Assert.Equal(1, clicks);

			button.OnDown();
			// This press lands inside the disable period, so the release is swallowed and the
			// count stays at one.
			button.OnClicked();
			Assert.Equal(1, clicks);

			Thread.Sleep(350);
			button.OnDown();
			// A cancelled press ends without a click, and it does not block the next full press.
			button.OnCancel();
			Assert.Equal(1, clicks);
			button.OnDown();
			button.OnClicked();
			Assert.Equal(2, clicks);
		}

		[Fact]
		public async Task RadioGroupKeepsOnlyTheClickedOptionChecked()
		{
			DordarioRadioGroupContainer group = null;
			var options = new List<DordarioCheckboxContainer>();
			await MainThread.Run(() =>
			{
				group = new DordarioRadioGroupContainer();
				for (int i = 0; i < 3; i++)
				{
					// A zero disable period keeps the simulated click below from being swallowed.
					options.Add(new DordarioCheckboxContainer { ButtonClickDisablePeriod = 0 });
					group.Children.Add(options[i]);
				}
				// The first option starts checked; clicking the third must uncheck it.
				group.InitRadioButton(0);
			});
			int selected = 0;
			group.OnSelected += (s, e) => selected++;

			options[2].OnDown();
			options[2].OnClicked();

			Assert.Equal(new[] { false, false, true }, options.ConvertAll(o => o.IsChecked));
			Assert.Equal(2, group.SelectRadioIndex);
			// OnSelected fires once for the one click.
			Assert.Equal(1, selected);
		}

		class Clock : IDordarioClockView
		{
			public readonly List<DateTime> Times = new List<DateTime>();
			public void Update(DateTime aDateTime) => Times.Add(aDateTime);
		}

		class TickingTime : IDordarioTimeProvider
		{
			DateTime mTime = new DateTime(2024, 1, 1, 9, 0, 0);
			/// <summary>
			/// Each read advances the stored time by one second, so each call returns a later time
			/// than the one before.
			/// </summary>
			public DateTime GetTime() => mTime = mTime.AddSeconds(1);
		}

		[Fact]
		public async Task ClockUpdaterMovesRegisteredClocksUntilStopped()
		{
			var updater = new DordarioClockUpdater(new TickingTime(), new TickingTime());
			var clock = new Clock();
			updater.RegisterClock(clock, new TickingTime());
			await MainThread.Run(updater.Start);
			// Polls on the main thread until two updates have arrived, giving up after ten seconds
			// with a TimeoutException.
			await MainThread.WaitFor(() => clock.Times.Count >= 2);
			await MainThread.Run(updater.Stop);

			Assert.True(clock.Times[1] > clock.Times[0]);
			int count = clock.Times.Count;
			// After 1.5 s with no new entries, Stop has ended the ticking.
			await Task.Delay(1500);
			Assert.Equal(count, clock.Times.Count);
		}
	}
}
