/*
 * Views implement this to build a shadow image from a file name asynchronously.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BraroVex
{
	public interface IDordarioShadowableView
	{
        Task<string> CreateShadowImageAsync(string filename);
	}
}
