using System;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A hint laid over the page. The renderer reports every press with OnDown and lets the touch
	/// pass on to the views below.
	/// </summary>
	public class DordarioHintBase : AbsoluteLayout
	{
		public event EventHandler Down;

		public virtual void OnDown()
		{
			Down?.Invoke(this, EventArgs.Empty);
		}
	}
}
