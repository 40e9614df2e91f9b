/*
 * Plain ScrollView subclass whose constructor adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace MELBEVAN
{
	public class TabBarScrollView : ScrollView
	{
		public TabBarScrollView()
		{
		}
	}
}
