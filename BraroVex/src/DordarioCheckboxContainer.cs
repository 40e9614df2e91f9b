using System;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A compound control that keeps a check state and shows CheckedSource or UncheckedSource in
	/// CheckboxImage. A click toggles it as a checkbox; as a member of a radio group it hands itself
	/// to the group, which checks it and unchecks the others.
	/// </summary>
	public class DordarioCheckboxContainer : DordarioCompoundControl, IRadioGroupProperty
	{
		bool mIsChecked;
		CheckBoxMode mStateMode = CheckBoxMode.Checkbox;
		IRadioGroupObserver mRadioGroup;

		public DordarioCheckboxContainer()
		{
			// Subscribed first, so other Clicked handlers already see the new state.
			Clicked += (s, e) =>
			{
				if (mStateMode == CheckBoxMode.Radio)
				{
					OnChangeButtonState();
				}
				else
				{
					IsChecked = !IsChecked;
				}
			};
		}

		public string CheckedSource { get; set; }

		public string UncheckedSource { get; set; }

		public Image CheckboxImage { get; set; }

		public bool IsChecked
		{
			get { return mIsChecked; }
			set
			{
				mIsChecked = value;
				OnChangeButtonState();
			}
		}

		public CheckBoxMode StateMode
		{
			set { mStateMode = value; }
		}

		public IRadioGroupObserver RadioGroup
		{
			set { mRadioGroup = value; }
		}

		/// <summary>
		/// Called on every IsChecked set and on a radio member's click. Subclasses restyle
		/// themselves here. A radio member then hands itself to its group; the group ignores the
		/// calls that its own IsChecked sets bring back.
		/// </summary>
		protected virtual void OnChangeButtonState()
		{
			if (CheckboxImage != null)
			{
				CheckboxImage.Source = mIsChecked ? CheckedSource : UncheckedSource;
			}
			if (mStateMode == CheckBoxMode.Radio)
			{
				mRadioGroup?.OnChangeButtonState(this);
			}
		}
	}
}
