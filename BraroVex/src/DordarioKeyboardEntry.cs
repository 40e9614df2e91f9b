/*
 * Extends an entry with an untyped native control slot and a maximum text length property.
 * ChangeEntry passes the current native control to a private handler.
 */
using System;
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioKeyboardEntry : DordarioEntry
    {
        public delegate void OnChangeEntryHandler( object entry );
        private OnChangeEntryHandler OnChangeEntry;

        public object NativeControl
        {
            get { return GetValue(NativeControlProperty); }
            set { SetValue(NativeControlProperty, value); }
        }

        /// <summary>
        /// Does nothing when no handler is assigned. Otherwise it passes whatever NativeControl
        /// currently holds, which may be null.
        /// </summary>
        public void ChangeEntry()
        {
            OnChangeEntry?.Invoke(NativeControl);
        }

        public static readonly BindableProperty NativeControlProperty = BindableProperty.Create(
            nameof(NativeControl), typeof(Object), typeof(DordarioKeyboardEntry), null);

        /// <summary>
        /// Defaults to 0 and has no accessor of its own.
        /// </summary>
        public static readonly BindableProperty MaxTextLengthProperty = BindableProperty.Create(
            "MaxTextLength", typeof(int), typeof(DordarioKeyboardEntry), 0);
    }
}
