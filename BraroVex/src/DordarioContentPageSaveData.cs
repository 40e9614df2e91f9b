/*
 * Carries a page type name that is exposed through a read-only property.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioContentPageSaveData
	{
        private string mPageTypeName; public string PageTypeName { get { return mPageTypeName; } }
	}
}
