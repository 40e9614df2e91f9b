using System;
using System.IO;
using System.IO.Compression;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;

using Google.Android.Vending.Expansion.Downloader;

namespace BraroVex.Droid
{
    /// <summary>
    /// Loads the app's images by name: from the drawable resources, else from the APK expansion file
    /// (a ZIP archive of PNG images, kept in the app's OBB folder once the store has delivered it).
    /// UseSmallImage prefers the small image set (the "small/" folder of the expansion file). As with an OBB
    /// mounted by the system, a mount made through one instance is seen by all; the instance that mounted unmounts.
    /// </summary>
    public class ResourceUtils : IDisposable
    {
        private readonly Context mContext;
        private static ZipArchive sExpansionFile;
        private bool mMounted;

        public ResourceUtils(Context context)
        {
            mContext = context;
        }

        /// <summary>Raised when the expansion file is mounted (true) or unmounted (false).</summary>
        public event Action<ResourceUtils, bool> OnMountStateChanged;

        public bool UseSmallImage { get; set; }

        public bool IsExpansionFileMounted => sExpansionFile != null;

        /// <summary>True while the main expansion file is not on the device yet.</summary>
        public bool IsDownloadExpansionFilesNeeded => Helpers.FindMainExpansionFile(mContext) == null;

        public void MountExpansionFiles()
        {
            if (sExpansionFile != null)
            {
                return;
            }

            string path = Helpers.FindMainExpansionFile(mContext);
            if (path == null)
            {
                return;
            }

            try
            {
                sExpansionFile = ZipFile.OpenRead(path);
                mMounted = true;
            }
            catch (InvalidDataException)
            {
                // Not a readable archive: it stays unmounted.
            }
            OnMountStateChanged?.Invoke(this, mMounted);
        }

        /// <summary>Starts the store's download of the expansion files; the client hears its progress.</summary>
        public IDownloaderServiceConnection DownloadExpansionFiles(IDownloaderClient client)
        {
            return DownloaderClientMarshaller.CreateStub(client, typeof(ApkExpansionFileDownloaderService));
        }

        public int GetDrawableResourceId(string name)
        {
            return mContext.Resources.GetIdentifier(System.IO.Path.GetFileNameWithoutExtension(name), "drawable", mContext.PackageName);
        }

        public Bitmap LoadBitmap(int resId)
        {
            return resId == 0 ? null : BitmapFactory.DecodeResource(mContext.Resources, resId);
        }

        public Drawable LoadDrawable(string name)
        {
            Bitmap bitmap = LoadBitmap(GetDrawableResourceId(name));
            ZipArchive expansionFile = sExpansionFile;
            if (bitmap == null && expansionFile != null)
            {
                string file = System.IO.Path.GetFileNameWithoutExtension(name) + ".png";
                ZipArchiveEntry entry = (UseSmallImage ? expansionFile.GetEntry("small/" + file) : null) ?? expansionFile.GetEntry(file);
                if (entry != null)
                {
                    using (Stream stream = entry.Open())
                    {
                        bitmap = BitmapFactory.DecodeStream(stream);
                    }
                }
            }
            return bitmap == null ? null : new BitmapDrawable(mContext.Resources, bitmap);
        }

        public void Dispose()
        {
            if (mMounted)
            {
                mMounted = false;
                sExpansionFile.Dispose();
                sExpansionFile = null;
                OnMountStateChanged?.Invoke(this, false);
            }
        }
    }

    /// <summary>The app's expansion-file download service: the download itself is the store's.</summary>
    [Service]
    public class ApkExpansionFileDownloaderService : DownloaderService
    {
    }
}
