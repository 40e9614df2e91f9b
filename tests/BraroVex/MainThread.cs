using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MELBEVAN.Tests.BraroVex
{
	/// <summary>
	/// Runs test steps on the main thread that Forms.Init (the Xamarin.Forms.Platform.Android stand-in) sets up.
	/// </summary>
	static class MainThread
	{
		public static Task Run(Action action)
		{
			if (!Forms.IsInitialized)
			{
				Forms.Init(null, null);
			}
			return Device.InvokeOnMainThreadAsync(action);
		}

		public static async Task WaitFor(Func<bool> condition)
		{
			var until = DateTime.Now.AddSeconds(10);
			while (!await Device.InvokeOnMainThreadAsync(condition))
			{
				if (DateTime.Now > until)
				{
					throw new TimeoutException();
				}
				await Task.Delay(20);
			}
		}
	}
}
