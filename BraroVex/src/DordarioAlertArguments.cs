using System.Collections.Generic;
using System.Threading.Tasks;

namespace BraroVex
{
	/// <summary>
	/// Sent by DordarioContentPage with "Dordario.SendAlert". Dismiss asks the receiver to close
	/// the open alert instead of showing one. The first SetResult counts.
	/// </summary>
	public class DordarioAlertArguments
	{
		public DordarioAlertArguments(string title, string message, string accept, string cancel)
		{
			Title = title;
			Message = message;
			Accept = accept;
			Cancel = cancel;
			Result = new TaskCompletionSource<bool>();
		}

		public string Title { get; private set; }
		public string Message { get; private set; }
		public string Accept { get; private set; }
		public string Cancel { get; private set; }
		public bool Dismiss { get; set; }
		public TaskCompletionSource<bool> Result { get; private set; }

		public void SetResult(bool result)
		{
			Result.TrySetResult(result);
		}
	}

	/// <summary>
	/// The global alert ("Dordario.ShowAlert"): shown in a dialog of its own.
	/// </summary>
	public class DordarioShowAlertArguments : DordarioAlertArguments
	{
		public DordarioShowAlertArguments(string title, string message, string accept, string cancel)
			: base(title, message, accept, cancel)
		{
		}
	}

	/// <summary>
	/// Sent with "Dordario.ShowActionSheet". The result is the chosen label, or null.
	/// </summary>
	public class DordarioActionSheetArguments
	{
		public DordarioActionSheetArguments(string title, string cancel, string destruction, IEnumerable<string> buttons)
		{
			Title = title;
			Cancel = cancel;
			Destruction = destruction;
			Buttons = buttons;
			Result = new TaskCompletionSource<string>();
		}

		public string Title { get; private set; }
		public string Cancel { get; private set; }
		public string Destruction { get; private set; }
		public IEnumerable<string> Buttons { get; private set; }
		public bool Dismiss { get; set; }
		public TaskCompletionSource<string> Result { get; private set; }

		public void SetResult(string result)
		{
			Result.TrySetResult(result);
		}
	}
}
