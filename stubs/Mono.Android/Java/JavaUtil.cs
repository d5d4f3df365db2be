// Stand-in for java.util, java.io and java.net as Mono.Android binds them: the types the bindings
// name, as peers over Runtime/HandleTable.cs (no JVM here).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID (Guid value) { this.value = value; }
		internal UUID (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Guid.Parse also accepts forms java.util.UUID.fromString rejects, such as braces or no
		/// hyphens, and bad input throws FormatException rather than IllegalArgumentException.
		/// </summary>
		public static UUID FromString (string name) => new UUID (Guid.Parse (name));
		public static UUID RandomUUID () => new UUID (Guid.NewGuid ());
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is UUID u && u.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		public Date () { Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (); }
		public Date (long date) { Time = date; }
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual long Time { get; set; }
	}

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public partial class Observable : Java.Lang.Object
	{
		public Observable () { }
		protected Observable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/Observer", "", "Java.Util.IObserverInvoker")]
	public partial interface IObserver : IJavaObject
	{
		void Update (Observable o, Java.Lang.Object arg);
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject
	{
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object
	{
		public InputStream () { }
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract int Read ();

		public virtual int Read (byte [] buffer, int offset, int length)
		{
			int n = 0;
			for (; n < length; n++) {
				int b = Read ();
				if (b < 0)
					return n == 0 ? -1 : n;
				buffer [offset + n] = (byte) b;
			}
			return n;
		}

		public virtual int Read (byte [] buffer) => Read (buffer, 0, buffer.Length);
		public virtual int Available () => 0;
		public virtual void Close () { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		public OutputStream () { }
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract void Write (int oneByte);

		public virtual void Write (byte [] buffer, int offset, int count)
		{
			for (int i = 0; i < count; i++)
				Write (buffer [offset + i]);
		}

		public virtual void Write (byte [] buffer) => Write (buffer, 0, buffer.Length);
		public virtual void Flush () { }
		public virtual void Close () { }
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		readonly string path;

		/// <summary>
		/// A null pathname is accepted here, while java.io.File throws NullPointerException.
		/// </summary>
		public File (string pathname) { path = pathname; }
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Path.GetFullPath also collapses "." and ".." segments, which
		/// java.io.File.getAbsolutePath keeps.
		/// </summary>
		public virtual string AbsolutePath => path == null ? null : System.IO.Path.GetFullPath (path);
		public virtual string Path => path;
		public virtual string Name => path == null ? null : System.IO.Path.GetFileName (path);
		public virtual bool Exists () => path != null && (System.IO.File.Exists (path) || System.IO.Directory.Exists (path));
		public override string ToString () => path;
	}
}

namespace Java.Net
{
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public partial class Socket : Java.Lang.Object
	{
		public Socket () { }
		protected Socket (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
