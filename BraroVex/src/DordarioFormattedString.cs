/*
 * Exposes the _spans collection through CustomSpans as an IList of DordarioSpan on a
 * FormattedString.
 */
using Xamarin.Forms;
using System.Collections.Generic;

namespace BraroVex
{
    public partial class DordarioFormattedString : FormattedString
    {
        private readonly DordarioSpanCollection _spans;

        public IList<DordarioSpan> CustomSpans
        {
            get { return _spans; }
        }
    }
}
