/*
 * Decides whether a store-comment prompt should be shown, using timestamps kept in
 * AppSettings.Instance and compared with TimeUtil.DateDiff, which returns elapsed whole hours. The
 * Android check stops early when CommentIsOk is set or three showings are already recorded for the
 * current year. It then needs more than 168 hours since first install and since the last cancel,
 * and with IsUpdateData it also records the new showing count. The iOS check needs only the
 * first-install condition.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SyraZo;
using Xamarin.Forms;

namespace MELBEVAN
{
	public class StoreCommentDialog : View
	{

		public static bool IsShouldShowStoreCommentDiolagForAndroidByTimeAdjust(bool IsUpdateData)
		{
			bool result = false;

			if (AppSettings.Instance.CommentIsOk)
			{
				return result;
			} else
			{
				
				// The year key is formatted with en-US so it is a Gregorian four-digit year
				// whatever the device culture; the list length is taken as the number of showings
				// this year.
				List<AppSettings.OneYearCommentForThai> OneYearCommentShowNumList = AppSettings.Instance.GetOneYearCommentShowNum(DateTime.Now.ToString("yyyy", new CultureInfo("en-US")));
				int OneYearCommentCount = OneYearCommentShowNumList.Count;
				Log.Debug("", "DisplayStoreCommentMessage OneYearCommentCount:" + OneYearCommentCount, new object[0]);

				if (OneYearCommentCount >= 3)
				{
					return result;
				} else
				{

					string FirstInstallTimeString = AppSettings.Instance.FirstInstallTimeForThai;
					bool IsOneWeekFromFirstInstall = false;
					DateTime now = DateTime.Now;
					// No stored install time means the install age is unknown, so the prompt is
					// never offered.
					if (FirstInstallTimeString == "")
					{
						IsOneWeekFromFirstInstall = false;
					} else
					{
						int daysFromFirstInstall = TimeUtil.DateDiff(FirstInstallTimeString, now);
						Log.Debug("", "DisplayStoreCommentMessage now:" + now + " daysFromFirstInstall:" + daysFromFirstInstall, new object[0]);
						// DateDiff returns 0 for an unparsable string, so a malformed install time
						// also leaves this false; 168 hours is seven days.
						IsOneWeekFromFirstInstall |= daysFromFirstInstall > 168;
					}
					Log.Debug("", "DisplayStoreCommentMessage IsOneWeekFromFirstInstall:" + IsOneWeekFromFirstInstall, new object[0]);

					if (IsOneWeekFromFirstInstall)
					{
						string CancelCommentTimeString = AppSettings.Instance.CancelCommentTimeForThai;
						bool IsOneWeekFromCancelComment = false;
						// Unlike the install time, an empty cancel time counts as eligible, since
						// no cancel has been recorded.
						if (CancelCommentTimeString == "")
						{
							IsOneWeekFromCancelComment = true;
						} else
						{
							int daysFromCancelCommentTime = TimeUtil.DateDiff(CancelCommentTimeString, now);
							Log.Debug("", "DisplayStoreCommentMessage now:" + now + " daysFromCancelCommentTime:" + daysFromCancelCommentTime, new object[0]);
							IsOneWeekFromCancelComment |= daysFromCancelCommentTime > 168;
						}

						Log.Debug("", "DisplayStoreCommentMessage IsOneWeekFromCancelComment:" + IsOneWeekFromCancelComment, new object[0]);

						if (IsOneWeekFromCancelComment)
						{
							if (IsUpdateData)
							{
								// Stores count plus one for the current year, e.g. two entries
								// already recorded makes this call store 3, after which the check
								// at the top returns false for the rest of that year.
								OneYearCommentCount++;
								AppSettings.Instance.AddOneYearCommentShowNum(now.ToString("yyyy", new CultureInfo("en-US")), OneYearCommentCount);
							}
							result = true;
						}
					}
				}
			}

			return result;
		}

		public static bool IsShouldShowStoreCommentDiolagForIosByTimeAdjust(bool IsUpdateData)
		{
			bool result = false;

			String FirstInstallTimeString = AppSettings.Instance.FirstInstallTimeForThai;
			Boolean IsOneWeekFromFirstInstall = false;

			DateTime now = DateTime.Now;
			if (FirstInstallTimeString == "")
			{
				IsOneWeekFromFirstInstall = false;
			}
			else
			{
				int daysFromFirstInstall = TimeUtil.DateDiff(FirstInstallTimeString, now);
				IsOneWeekFromFirstInstall |= daysFromFirstInstall > 168;
			}

			if (IsOneWeekFromFirstInstall)
			{
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Bindable int property named ShowDialog, defaulting to 0.
		/// </summary>
		public static readonly BindableProperty ShowDialogProperty =
            BindableProperty.Create("ShowDialog", typeof(int), typeof(StoreCommentDialog), 0);
	}
}
