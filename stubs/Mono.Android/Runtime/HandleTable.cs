// Stand-in for the Java VM behind Mono.Android: there is no JVM here. A handle is a number handed
// out by this table; it maps a handle to the managed value that stands for the Java object (a peer,
// a string, an array, a collection or a stream). A created peer gets a fresh handle, a value handed
// to "Java" comes back as itself, and a call that Java would answer returns the default of its type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
	static partial class HandleTable
	{
		static long next = 0x10000;
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();

		public static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Add (ref next, 8));
		}

		public static IntPtr NewHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var h = NewHandle ();
			Set (h, value);
			return h;
		}

		// The handle a value travels under: a peer keeps its own handle, other values get a new one.
		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject jo)
				return jo.Handle;
			if (value is BoxedHandle b)
				return b.Handle;
			return NewHandle (value);
		}

		public static void Set (IntPtr handle, object value)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				values [handle] = value;
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return values.TryGetValue (handle, out var v) ? v : null;
		}

		// A local reference is let go: values that are not peers are dropped, peers stay registered.
		public static void Release (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (values.TryGetValue (handle, out var v) && !(v is IJavaObject))
					values.Remove (handle);
			}
		}

		public static void Forget (IntPtr handle, object peer)
		{
			lock (gate) {
				if (values.TryGetValue (handle, out var v) && ReferenceEquals (v, peer))
					values.Remove (handle);
			}
		}

		// What a field keeps: the value itself, or the raw handle of a Java object nobody wrapped yet.
		public static object Keep (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return Get (handle) ?? new BoxedHandle (handle);
		}

		// The peer of type T for a handle: the registered one, or a new one of T (its Invoker for an
		// interface or an abstract class) bound to the handle.
		public static object GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var v = Get (handle);
			if (v != null && type.IsInstanceOfType (v))
				return v;
			if (v is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			var t = PeerType (type);
			if (t == null)
				return null;
			var ctor = t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		static Type PeerType (Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && !string.IsNullOrEmpty (reg.Connector)) {
				var name = reg.Connector.Split (',') [0].Trim ().Replace ('/', '+');
				var t = type.Assembly.GetType (name) ?? type.Assembly.GetType (name.Replace ('.', '+'));
				if (t == null && type.DeclaringType != null)
					t = type.Assembly.GetType (type.DeclaringType.FullName + "+" + name.Substring (name.LastIndexOf ('.') + 1));
				if (t != null && !t.IsAbstract)
					return t;
			}
			var inv = type.Assembly.GetType (type.FullName + "Invoker");
			return inv != null && !inv.IsAbstract ? inv : null;
		}

		public sealed class BoxedHandle
		{
			public readonly IntPtr Handle;
			public BoxedHandle (IntPtr handle) { Handle = handle; }
		}
	}
}
