// Stands in for Java.IO.File over this machine's file system, and the java.io stream and closeable types the
// bindings name.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			Path = pathname ?? throw new ArgumentNullException (nameof (pathname));
		}

		public File (File parent, string child)
			: this (parent == null ? child : System.IO.Path.Combine (parent.Path, child))
		{
		}

		public string Path { get; }

		public bool IsDirectory => Directory.Exists (Path);

		public bool Exists () => System.IO.File.Exists (Path) || Directory.Exists (Path);

		/// <summary>Milliseconds since 1970 of the last write, 0 when the file does not exist.</summary>
		public long LastModified ()
		{
			if (!Exists ())
				return 0;
			return new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (Path)).ToUnixTimeMilliseconds ();
		}

		/// <summary>The entries of this folder, or null when it is not a folder.</summary>
		public File[] ListFiles ()
		{
			if (!IsDirectory)
				return null;
			return Directory.GetFileSystemEntries (Path).Select (entry => new File (entry)).ToArray ();
		}

		public override string ToString () => Path;
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : Java.Lang.IAutoCloseable
	{
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract class InputStream : Java.Lang.Object, ICloseable
	{
		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Read ();

		public virtual void Close ()
		{
		}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object, ICloseable
	{
		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void Write (int oneByte);

		public virtual void Close ()
		{
		}
	}
}
