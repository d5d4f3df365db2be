// Stand-in for java.lang as Mono.Android binds it: the peer base classes (Object, Throwable) that
// hold a handle from Runtime/HandleTable.cs, and the boxed and helper types the bindings name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			// The handle comes from HandleTable, while Mono.Android's constructor creates a Java
			// instance through JNI.
			SetHandle (HandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				HandleTable.Set (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) HandleTable.GetPeer (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
			=> GetObject<Object> (handle, transfer);

		public T JavaCast<T> () where T : class, IJavaObject => GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);

		public void Dispose ()
		{
			Dispose (true);
			// Only drops the peer from HandleTable, while Mono.Android's Dispose also releases the
			// JNI reference that the handle holds.
			HandleTable.Forget (handle, this);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (float value) => new Float (value);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable () : this ((string) null) { }

		public Throwable (string message) : base (message)
		{
			SetHandle (HandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message, Throwable cause) : base (message, cause)
		{
			SetHandle (HandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				HandleTable.Set (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			HandleTable.Forget (handle, this);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		protected IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		protected IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object
	{
		readonly string value;

		public String (string value) { this.value = value; }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override string ToString () => value ?? JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		readonly int value;

		public Integer (int value) { this.value = value; }
		/// <summary>
		/// A peer made from a handle keeps value 0 here, so IntValue, ToString and Equals work on 0
		/// and not on the Java object's value, unlike Mono.Android, which asks Java.
		/// </summary>
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int IntValue () => value;
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Object
	{
		readonly float value;

		public Float (float value) { this.value = value; }
		/// <summary>
		/// As with Integer, a peer made from a handle holds 0 here.
		/// </summary>
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public float FloatValue () => value;
		/// <summary>
		/// Gives "1" for 1f, where Java's Float.toString gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;

		public Boolean (bool value) { this.value = value; }
		/// <summary>
		/// A peer made from a handle holds false here.
		/// </summary>
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Object
	{
		internal Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();

		public StringBuilder () { }
		public StringBuilder (string value) { text.Append (value); }
		/// <summary>
		/// A peer made from a handle starts empty here, whatever the Java builder held.
		/// </summary>
		internal StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public StringBuilder Append (string value) { text.Append (value); return this; }
		public int Length () => text.Length;
		public override string ToString () => text.ToString ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public partial interface IIterable : IJavaObject
	{
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable
	{
		public Thread () { }
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual void Run () { }
	}
}
