/*
 * Keeps one child of a vertical stack checked, treating each child that implements
 * IRadioGroupProperty as a radio button and skipping the rest. InitRadioButton checks the child at
 * a given index and registers this container as each button's group. A button can then report a
 * change through OnChangeButtonState, which unchecks every other button and raises OnSelected. The
 * mItemSelecting flag blocks the re-entry that writing IsChecked inside either loop could cause.
 */
using System;
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioRadioGroupContainer : StackLayout, IRadioGroupObserver, IControlProperty
    {
        /// <summary>
        /// Re-entry guard: while true, OnChangeButtonState ignores calls, including any triggered
        /// by the IsChecked writes in these loops.
        /// </summary>
        private bool mItemSelecting = false;
        Color colorfilter;
        public event EventHandler OnSelected;

        #region コンストラクタ
        public DordarioRadioGroupContainer()
            : base()
        {

        }
        #endregion
        #region IRadioGroupObserver 実装
        public void InitRadioButton(int aIndex)
        {
            try
            {
                mItemSelecting = true;
                // The index counts every child, not just radio buttons, so with children [label,
                // radio, radio] an index of 1 checks the first radio; an index out of range leaves
                // all of them unchecked.
                for (int i = 0; i < Children.Count; i++)
                {
                    Xamarin.Forms.View lView = Children[i];
                    if (lView is IRadioGroupProperty)
                    {
                        IRadioGroupProperty k = (IRadioGroupProperty)lView;
                        k.IsChecked = (i == aIndex);
                        k.StateMode = CheckBoxMode.Radio;
                        k.RadioGroup = this;
                    }
                }
            }
            finally
            {
                mItemSelecting = false;
            }
        }
        /// <summary>
        /// 現在選択されているアイテムのインデックスを返す
        /// 何も選択されていない場合、-1
        /// </summary>
        public int SelectRadioIndex
        {
            get
            {
                int sel = -1;
                int idx = 0;
                foreach(Xamarin.Forms.View view in Children)
                {
                    if (view is IRadioGroupProperty && ((IRadioGroupProperty)view).IsChecked)
                    {
                        sel = idx;
                        break;
                    }
                    idx++;
                }
                return sel;
            }
        }
        /// <summary>
        /// Ignored while a selection is already in progress; otherwise it checks only the button
        /// whose reference equals aCheckBox.
        /// </summary>
        public void OnChangeButtonState(IRadioGroupProperty aCheckBox)
        {
            if (!mItemSelecting)
            {
                try
                {
                    mItemSelecting = true;
                    for (int i = 0; i < Children.Count; i++)
                    {
                        Xamarin.Forms.View lView = Children[i];
                        if (lView is IRadioGroupProperty)
                        {
                            IRadioGroupProperty k = (IRadioGroupProperty)lView;
                            k.IsChecked = (k == aCheckBox);
                        }
                    }

                    if(OnSelected != null)
                    {
                        OnSelected(this, new EventArgs());
                    }
                }
                finally
                {
                    mItemSelecting = false;
                }
            }
        }
        #endregion

        #region IControlProperty
        public Color ColorFilter
        {
            set
            {
                colorfilter = value;
            }
        }
        #endregion
    }
}
