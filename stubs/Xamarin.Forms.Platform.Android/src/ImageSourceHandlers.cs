// Stand-in for the image-source handlers of Xamarin.Forms.Platform.Android: they turn an ImageSource into a Bitmap
// (a file by path or drawable name, a stream, a URI through the Forms core's loader).
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
  public interface IImageSourceHandler : IRegisterable
  {
    Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken));
  }

  public sealed class FileImageSourceHandler : IImageSourceHandler
  {
    public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
    {
      string file = ((FileImageSource)imagesource).File;
      // Decodes on the calling thread and returns a finished task, where Xamarin.Forms by default
      // awaits DecodeFileAsync.
      if (File.Exists(file))
        return Task.FromResult(BitmapFactory.DecodeFile(file));
      int id = context.Resources.GetIdentifier(System.IO.Path.GetFileNameWithoutExtension(file), "drawable", context.PackageName);
      return Task.FromResult(id == 0 ? null : BitmapFactory.DecodeResource(context.Resources, id));
    }
  }

  public sealed class StreamImagesourceHandler : IImageSourceHandler
  {
    public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
    {
      using (Stream stream = await ((IStreamImageSource)imagesource).GetStreamAsync(cancelationToken).ConfigureAwait(false))
        return stream == null ? null : BitmapFactory.DecodeStream(stream);
    }
  }

  public sealed class ImageLoaderSourceHandler : IImageSourceHandler
  {
    public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
    {
      using (Stream stream = await ((IStreamImageSource)imagesource).GetStreamAsync(cancelationToken).ConfigureAwait(false))
        return stream == null ? null : BitmapFactory.DecodeStream(stream);
    }
  }
}
