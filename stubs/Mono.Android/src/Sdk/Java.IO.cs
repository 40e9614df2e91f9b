// Stand-in for Java.IO (Mono.Android): File names a path of the program's own file system and does the real file
// work there; FileOutputStream writes the file.
using System;
using Android.Runtime;

namespace Java.IO
{
  public partial class File : Java.Lang.Object
  {
    public File(string path) { Path = path; }
    public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }
    public File(File parent, string child) : this(parent.Path, child) { }
    protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public string Path { get; }

    public string Name => System.IO.Path.GetFileName(Path);
    public string AbsolutePath => System.IO.Path.GetFullPath(Path);
    /// <summary>
    /// For a bare name such as "a.txt", GetDirectoryName gives an empty string where Java's
    /// getParent gives null, so ParentFile is then a File with an empty path.
    /// </summary>
    public string Parent => System.IO.Path.GetDirectoryName(Path);
    public File ParentFile => Parent == null ? null : new File(Parent);
    public bool IsDirectory => System.IO.Directory.Exists(Path);
    public bool IsFile => System.IO.File.Exists(Path);

    public bool Exists() => IsFile || IsDirectory;
    public long Length() => IsFile ? new System.IO.FileInfo(Path).Length : 0;

    public bool Mkdirs()
    {
      if (IsDirectory)
        return false;
      // Where a file already has this path, CreateDirectory throws IOException, while Java's
      // mkdirs returns false.
      System.IO.Directory.CreateDirectory(Path);
      return true;
    }

    public bool Delete()
    {
      if (IsFile)
        System.IO.File.Delete(Path);
      else if (IsDirectory && System.IO.Directory.GetFileSystemEntries(Path).Length == 0)
        System.IO.Directory.Delete(Path);
      else
        return false;
      return true;
    }

    public override string ToString() => Path;
  }

  public partial interface ICloseable : IJavaObject, Java.Interop.IJavaPeerable
  {
    void Close();
  }

  public abstract partial class OutputStream : Java.Lang.Object, ICloseable
  {
    protected OutputStream() { }
    protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public abstract void Write(int oneByte);
    public virtual void Write(byte[] buffer, int offset, int count) { for (int i = 0; i < count; i++) Write(buffer[offset + i]); }
    public virtual void Write(byte[] buffer) => Write(buffer, 0, buffer.Length);
    public virtual void Flush() { }
    public virtual void Close() { }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Close();
      base.Dispose(disposing);
    }
  }

  public partial class FileOutputStream : OutputStream
  {
    readonly System.IO.FileStream mStream;

    public FileOutputStream(File file) : this(file, false) { }
    public FileOutputStream(File file, bool append) : this(file.Path, append) { }
    public FileOutputStream(string path) : this(path, false) { }
    public FileOutputStream(string path, bool append)
    {
      try
      {
        mStream = new System.IO.FileStream(path, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write);
      }
      catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
      {
        throw new FileNotFoundException(path + ": open failed: " + e.Message);
      }
    }

    public override void Write(int oneByte) => mStream.WriteByte((byte)oneByte);
    public override void Write(byte[] buffer, int offset, int count) => mStream.Write(buffer, offset, count);
    public override void Flush() => mStream.Flush();
    public override void Close() => mStream.Dispose();
  }

  public partial class IOException : Java.Lang.Exception
  {
    public IOException() { }
    public IOException(string message) : base(message) { }
    protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class FileNotFoundException : IOException
  {
    public FileNotFoundException() { }
    public FileNotFoundException(string message) : base(message) { }
  }
}
