/*
 * Exposes the read-only text and the background and foreground colours of a wrapped Xamarin.Forms
 * Span. The underline flag is kept in this class, not in the Span, and starts as false.
 */
using System;

using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioSpan
    {
        /// <summary>
        /// Every colour getter and the text getter read straight through this field.
        /// </summary>
        private Span mSpan;
        private bool mIsUnderline = false;

        public bool Underline
        {
            get
            {
                return mIsUnderline;
            }
        }

        /// <summary>
        /// 背景色を返す
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
                return mSpan.BackgroundColor;
            }
        }

        /// <summary>
        /// 前景色を返す
        /// </summary>
        public Color ForegroundColor
        {
            get
            {
                return mSpan.ForegroundColor;
            }
        }

        /// <summary>
        /// テキストを返す
        /// </summary>
        public string Text
        {
            get
            {
                return mSpan.Text;
            }
        }
    }
}
