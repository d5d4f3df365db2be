// Stand-in for Android.Runtime (Mono.Android): JNIEnv and the marshalling helpers the bindings call,
// over the handle table of Runtime/HandleTable.cs (no JVM here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public partial struct JValue
	{
		readonly long value;
		readonly double real;

		public JValue (bool value) { this.value = value ? 1 : 0; real = 0; }
		public JValue (sbyte value) { this.value = value; real = 0; }
		public JValue (char value) { this.value = value; real = 0; }
		public JValue (short value) { this.value = value; real = 0; }
		public JValue (int value) { this.value = value; real = 0; }
		public JValue (long value) { this.value = value; real = 0; }
		public JValue (float value) { real = value; this.value = 0; }
		public JValue (double value) { real = value; this.value = 0; }
		public JValue (IntPtr value) { this.value = (long) value; real = 0; }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; real = 0; }

		public static JValue Zero => new JValue (IntPtr.Zero);
		public override string ToString () => real != 0 ? real.ToString (System.Globalization.CultureInfo.InvariantCulture) : value.ToString ();
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static partial class JNINativeWrapper
	{
		// No JVM calls back through these: the connector is handed back as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static partial class JNIEnv
	{
		static void Transfer (IntPtr handle, JniHandleOwnership transfer)
		{
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
				HandleTable.Release (handle);
		}

		public static void DeleteLocalRef (IntPtr handle) => HandleTable.Release (handle);
		/// <summary>
		/// Global and weak global references are never released in this stub, unlike Mono.Android,
		/// where these calls delete the JNI reference; only DeleteLocalRef frees an entry of the
		/// handle table.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteWeakGlobalRef (IntPtr handle) { }
		/// <summary>
		/// Both return the very same handle in this stub, whereas JNI's NewGlobalRef and
		/// NewLocalRef create a new reference that has to be deleted on its own.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr NewLocalRef (IntPtr handle) => handle;

		public static IntPtr NewString (string text) => HandleTable.NewHandle (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (value);
			Transfer (value, transfer);
			return v as string ?? (v as Java.Lang.String)?.ToString ();
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Arrays: "Java" holds its own copy, as a JVM would.
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : HandleTable.NewHandle ((T []) array.Clone ());
		public static IntPtr NewArray (byte [] array) => NewArray<byte> (array);
		public static IntPtr NewArray (bool [] array) => NewArray<bool> (array);
		public static IntPtr NewArray (int [] array) => NewArray<int> (array);
		public static IntPtr NewArray (long [] array) => NewArray<long> (array);
		public static IntPtr NewArray (short [] array) => NewArray<short> (array);
		public static IntPtr NewArray (char [] array) => NewArray<char> (array);
		public static IntPtr NewArray (float [] array) => NewArray<float> (array);
		public static IntPtr NewArray (double [] array) => NewArray<double> (array);
		public static IntPtr NewArray (string [] array) => NewArray<string> (array);

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest != null && HandleTable.Get (src) is Array a)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src != null && HandleTable.Get (dest) is Array a && a.GetType ().GetElementType () == typeof (T))
				Array.Copy (src, a, Math.Min (a.Length, src.Length));
		}

		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (IntPtr src, bool [] dest) => CopyArray<bool> (src, dest);
		public static void CopyArray (bool [] src, IntPtr dest) => CopyArray<bool> (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyArray<int> (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyArray<int> (src, dest);
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray<string> (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyArray<string> (src, dest);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = HandleTable.Get (array_ptr) as Array;
			Transfer (array_ptr, transfer);
			if (a == null)
				return null;
			if (element_type == null || a.GetType ().GetElementType () == element_type)
				return (Array) a.Clone ();
			var r = Array.CreateInstance (element_type, a.Length);
			for (int i = 0; i < a.Length; i++) {
				var v = a.GetValue (i);
				r.SetValue (v is IntPtr h ? HandleTable.GetPeer (h, element_type) : v, i);
			}
			return r;
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		// Old-style (JNIEnv) member access: ids are fresh handles; static object fields are stable constants.
		static readonly Dictionary<(IntPtr, IntPtr), IntPtr> staticObjects = new Dictionary<(IntPtr, IntPtr), IntPtr> ();

		/// <summary>
		/// Each call gives a new handle without looking anything up, so an unknown name or
		/// signature never fails here, unlike JNI, which raises NoSuchMethodError or
		/// NoSuchFieldError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => HandleTable.NewHandle ();
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => HandleTable.NewHandle ();
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => HandleTable.NewHandle ();
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => HandleTable.NewHandle ();

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			lock (staticObjects) {
				if (!staticObjects.TryGetValue ((kls, fieldID), out var h))
					staticObjects [(kls, fieldID)] = h = HandleTable.NewHandle ();
				return h;
			}
		}

		/// <summary>
		/// No Java method runs in this stub, whatever the arguments: void calls do nothing, object
		/// calls give a new empty handle, int calls give 0 and boolean calls give false, while
		/// Mono.Android invokes the method through JNI.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => HandleTable.NewHandle ();
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => HandleTable.NewHandle ();
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => HandleTable.NewHandle ();
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => false;

		/// <summary>
		/// No constructor runs here: StartCreateInstance only hands out a new handle and
		/// FinishCreateInstance ignores its arguments, where Mono.Android allocates the Java object
		/// and calls its constructor with those parameters.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => HandleTable.NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] constructorParameters) => HandleTable.NewHandle ();
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }

		public static IntPtr FindClass (string classname) => new JniType (classname).PeerReference.Handle;

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var peer = HandleTable.Get (jobject) as Java.Lang.Object;
			// A handle with no Java.Lang.Object peer gets a fresh, unrelated handle in this stub
			// rather than the class of the object, as JNI's GetObjectClass would give.
			return peer?.JniPeerMembers?.JniPeerType.PeerReference.Handle ?? HandleTable.NewHandle ();
		}

		/// <summary>
		/// Always true in this stub, unlike JNI's IsInstanceOf, which checks the object's class
		/// against clazz.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => true;

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var peer = HandleTable.Get (jobject);
			return peer == null ? "java/lang/Object" : GetJniName (peer.GetType ());
		}

		public static string GetJniName (Type type)
		{
			if (type == null)
				return null;
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			if (reg != null)
				return reg.Name;
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + (type.Namespace == null ? "" : "/") + type.Name;
		}
	}

	public partial class JavaList : Java.Lang.Object, IList
	{
		readonly ArrayList items = new ArrayList ();

		public JavaList () { }
		public JavaList (IEnumerable items) { foreach (var i in items) this.items.Add (i); }
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle) as IList;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v;
		}

		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : HandleTable.ToHandle (items as JavaList ?? new JavaList (items));

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public int Add (object value) => items.Add (value);
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	public partial class JavaList<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaList () { }
		public JavaList (IEnumerable<T> items) { this.items.AddRange (items); }
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			// A fresh Java list (a call with no JVM behind it) is an empty list; only a null reference is null.
			// A list a device stand-in answers may hold references: each is wrapped as T.
			return v as IList<T> ?? (v is IEnumerable e ? new JavaList<T> (e.Cast<object> ().Select (i => (T) (i is IntPtr h ? HandleTable.GetPeer (h, typeof (T)) : i))) : handle == IntPtr.Zero ? null : new JavaList<T> ());
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : HandleTable.ToHandle (items as JavaList<T> ?? new JavaList<T> (items));

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		public void RemoveAt (int index) => items.RemoveAt (index);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	public partial class JavaCollection<T> : JavaList<T>
	{
		public JavaCollection () { }
		public JavaCollection (IEnumerable<T> items) : base (items) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v as ICollection<T> ?? (v is IEnumerable e ? new JavaCollection<T> (e.Cast<T> ()) : null);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : HandleTable.ToHandle (items as IJavaObject ?? new JavaCollection<T> (items));
	}

	public partial class JavaArray<T> : JavaList<T>
	{
		public JavaArray () { }
		public JavaArray (IEnumerable<T> items) : base (items) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if (v is Array)
				return (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
			return JavaList<T>.FromJniHandle (handle, transfer);
		}

		public static new IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewArray (items.ToArray ());
	}

	public partial class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		readonly HashSet<T> items = new HashSet<T> ();

		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) { foreach (var i in items) this.items.Add (i); }
		protected JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v as ICollection<T> ?? (v is IEnumerable e ? new JavaSet<T> (e.Cast<T> ()) : null);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : HandleTable.ToHandle (items as JavaSet<T> ?? new JavaSet<T> (items));

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public bool Remove (T item) => items.Remove (item);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	public partial class JavaSet : Java.Lang.Object, ICollection
	{
		readonly ArrayList items = new ArrayList ();

		public JavaSet () { }
		public JavaSet (IEnumerable items) { foreach (var i in items) if (!this.items.Contains (i)) this.items.Add (i); }
		protected JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v as ICollection;
		}

		public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : HandleTable.ToHandle (items as JavaSet ?? new JavaSet (items));

		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	public partial class JavaDictionary : Java.Lang.Object, IDictionary
	{
		readonly Hashtable items = new Hashtable ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary items) { foreach (DictionaryEntry e in items) this.items [e.Key] = e.Value; }
		protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v as IDictionary;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : HandleTable.ToHandle (dictionary as JavaDictionary ?? new JavaDictionary (dictionary));

		public object this [object key] { get => items [key]; set => items [key] = value; }
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public ICollection Keys => items.Keys;
		public ICollection Values => items.Values;
		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public void Add (object key, object value) => items.Add (key, value);
		public void Clear () => items.Clear ();
		public bool Contains (object key) => items.Contains (key);
		public IDictionaryEnumerator GetEnumerator () => items.GetEnumerator ();
		public void Remove (object key) => items.Remove (key);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly Dictionary<K, V> items = new Dictionary<K, V> ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var e in items) this.items [e.Key] = e.Value; }
		protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 && !(v is IJavaObject))
				HandleTable.Release (handle);
			return v as IDictionary<K, V>;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : HandleTable.ToHandle (dictionary as JavaDictionary<K, V> ?? new JavaDictionary<K, V> (dictionary));

		public V this [K key] { get => items [key]; set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	// System.IO.Stream <-> java.io streams: the stream itself travels under a handle.
	public partial class InputStreamAdapter : Java.IO.InputStream
	{
		public InputStreamAdapter (System.IO.Stream stream) { BaseStream = stream; }
		public System.IO.Stream BaseStream { get; }
		public override int Read () => BaseStream.ReadByte ();
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) => value == null ? IntPtr.Zero : HandleTable.ToHandle (value as InputStreamInvoker != null ? (object) ((InputStreamInvoker) value).BaseInputStream : new InputStreamAdapter (value));
	}

	public partial class InputStreamInvoker : System.IO.Stream
	{
		public InputStreamInvoker (Java.IO.InputStream stream) { BaseInputStream = stream; }
		public Java.IO.InputStream BaseInputStream { get; }

		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if (v is InputStreamAdapter a)
				return a.BaseStream;
			if (v is System.IO.Stream s)
				return s;
			var js = Java.Lang.Object.GetObject<Java.IO.InputStream> (handle, transfer);
			return js == null ? null : new InputStreamInvoker (js);
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () { }
		public override int Read (byte [] buffer, int offset, int count)
		{
			int n = 0;
			for (; n < count; n++) {
				int b = BaseInputStream.Read ();
				if (b < 0)
					break;
				buffer [offset + n] = (byte) b;
			}
			return n;
		}
		public override long Seek (long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	public partial class OutputStreamAdapter : Java.IO.OutputStream
	{
		public OutputStreamAdapter (System.IO.Stream stream) { BaseStream = stream; }
		public System.IO.Stream BaseStream { get; }
		public override void Write (int oneByte) => BaseStream.WriteByte ((byte) oneByte);
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) => value == null ? IntPtr.Zero : HandleTable.ToHandle (value is OutputStreamInvoker i ? (object) i.BaseOutputStream : new OutputStreamAdapter (value));
	}

	public partial class OutputStreamInvoker : System.IO.Stream
	{
		public OutputStreamInvoker (Java.IO.OutputStream stream) { BaseOutputStream = stream; }
		public Java.IO.OutputStream BaseOutputStream { get; }

		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = HandleTable.Get (handle);
			if (v is OutputStreamAdapter a)
				return a.BaseStream;
			if (v is System.IO.Stream s)
				return s;
			var js = Java.Lang.Object.GetObject<Java.IO.OutputStream> (handle, transfer);
			return js == null ? null : new OutputStreamInvoker (js);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		/// <summary>
		/// Does nothing in this stub, whereas Mono.Android's OutputStreamInvoker flushes the Java
		/// stream it wraps.
		/// </summary>
		public override void Flush () { }
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count)
		{
			for (int i = 0; i < count; i++)
				BaseOutputStream.Write (buffer [offset + i]);
		}
	}
}
