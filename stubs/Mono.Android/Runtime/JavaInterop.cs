// Stand-in for Java.Interop (Mono.Android's JNI layer): the peer member tables the bindings call.
// There is no JVM: creating an instance gives a fresh handle, a method call returns the default of
// its type (an object result is a fresh handle, wrapped by the caller as the type it asks for), and
// fields keep what is stored in them. A call on a Java class that stands for a device is answered by
// its device stand-in (Runtime/JavaDevices.cs).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	public partial struct JniArgumentValue
	{
		/// <summary>
		/// Integer and floating values sit in two separate fields here, so an argument built from a
		/// double reads 0 through Integral and one built from an int reads 0 through Real; the
		/// Java.Interop struct instead overlays all its members in one eight-byte slot.
		/// </summary>
		readonly long value;
		readonly double real;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; real = 0; }
		public JniArgumentValue (sbyte value) { this.value = value; real = 0; }
		public JniArgumentValue (char value) { this.value = value; real = 0; }
		public JniArgumentValue (short value) { this.value = value; real = 0; }
		public JniArgumentValue (int value) { this.value = value; real = 0; }
		public JniArgumentValue (long value) { this.value = value; real = 0; }
		public JniArgumentValue (float value) { real = value; this.value = 0; }
		public JniArgumentValue (double value) { real = value; this.value = 0; }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; real = 0; }
		public JniArgumentValue (JniObjectReference value) { this.value = (long) value.Handle; real = 0; }
		public JniArgumentValue (IJavaPeerable value) { this.value = value == null ? 0 : (long) value.PeerReference.Handle; real = 0; }

		internal long Integral => value;
		internal double Real => real;

		public override string ToString () => real != 0 ? real.ToString (System.Globalization.CultureInfo.InvariantCulture) : value.ToString ();
	}

	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public partial class JniType
	{
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		/// <summary>
		/// Any class name is accepted and gets one handle per name, reused for every later JniType
		/// of that name; Java.Interop's JniType looks the class up through JNI and throws when the
		/// JVM has no such class.
		/// </summary>
		public JniType (string classname)
		{
			Name = classname;
			lock (classes) {
				if (!classes.TryGetValue (classname, out var h))
					classes [classname] = h = HandleTable.NewHandle ();
				PeerReference = new JniObjectReference (h, JniObjectReferenceType.Global);
			}
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static JniObjectReference Fresh () => new JniObjectReference (HandleTable.NewHandle (), JniObjectReferenceType.Local);

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// No Java object is made and the constructor signature and parameters are ignored: the
			/// result is only a fresh local handle, where Java.Interop allocates the object on the
			/// JVM.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => Fresh ();
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, "<init>." + constructorSignature, self, parameters, (object) null);

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (object) null);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, Fresh ());
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, false);
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (short) 0);
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, 0);
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (long) 0);
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (float) 0);
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (double) 0);
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, '\0');

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (object) null);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, Fresh ());
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, false);
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (short) 0);
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, 0);
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (long) 0);
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (float) 0);
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (double) 0);

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (object) null);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, Fresh ());
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, false);
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (short) 0);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, 0);
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (long) 0);
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (float) 0);
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, self, parameters, (double) 0);
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, (object) null);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, Fresh ());
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, false);
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, (short) 0);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, 0);
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, (long) 0);
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, (float) 0);
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => JavaDevices.Answer (members, encodedMember, null, parameters, (double) 0);
		}

		// Fields keep what is stored in them; an object field of a new instance starts null.
		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;
			static readonly Dictionary<(IntPtr, string), object> store = new Dictionary<(IntPtr, string), object> ();
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			// What the Java side (a device stand-in) stores in an object's field.
			internal static void Put (IntPtr self, string encodedMember, object value)
			{
				lock (store)
					store [(self, encodedMember)] = value;
			}

			/// <summary>
			/// Field values live in one process-wide table keyed by handle and encoded member
			/// rather than in a Java object, and a value stored as one type reads back as the
			/// default through a getter of another type, so SetValue with an int followed by
			/// GetInt64Value gives 0.
			/// </summary>
			T Read<T> (string encodedMember, IJavaPeerable self)
			{
				lock (store)
					return store.TryGetValue ((self.PeerReference.Handle, encodedMember), out var v) && v is T t ? t : default;
			}

			void Write (string encodedMember, IJavaPeerable self, object value) => Put (self.PeerReference.Handle, encodedMember, value);

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
				=> new JniObjectReference (HandleTable.ToHandle (Read<object> (encodedMember, self)), JniObjectReferenceType.Local);
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Read<bool> (encodedMember, self);
			public char GetCharValue (string encodedMember, IJavaPeerable self) => Read<char> (encodedMember, self);
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => Read<short> (encodedMember, self);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Read<int> (encodedMember, self);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => Read<long> (encodedMember, self);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => Read<float> (encodedMember, self);
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Read<double> (encodedMember, self);

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Write (encodedMember, self, HandleTable.Keep (value.Handle));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, char value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, short value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Write (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => Write (encodedMember, self, value);
		}

		// Static fields keep what is stored in them, one per Java class; an object field never set stands
		// for a Java constant: it gets one fresh handle, so each read gives the same object.
		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;
			static readonly Dictionary<(string, string), object> store = new Dictionary<(string, string), object> ();
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			T Read<T> (string encodedMember)
			{
				lock (store)
					return store.TryGetValue ((members.JniPeerTypeName, encodedMember), out var v) && v is T t ? t : default;
			}

			void Write (string encodedMember, object value)
			{
				lock (store)
					store [(members.JniPeerTypeName, encodedMember)] = value;
			}

			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Constant (members.JniPeerTypeName, encodedMember), JniObjectReferenceType.Local);

			internal static IntPtr Constant (string javaClass, string encodedMember)
			{
				object v;
				lock (store) {
					if (!store.TryGetValue ((javaClass, encodedMember), out v))
						store [(javaClass, encodedMember)] = v = new HandleTable.BoxedHandle (HandleTable.NewHandle ());
				}
				return HandleTable.ToHandle (v);
			}
			public bool GetBooleanValue (string encodedMember) => Read<bool> (encodedMember);
			public char GetCharValue (string encodedMember) => Read<char> (encodedMember);
			public short GetInt16Value (string encodedMember) => Read<short> (encodedMember);
			public int GetInt32Value (string encodedMember) => Read<int> (encodedMember);
			public long GetInt64Value (string encodedMember) => Read<long> (encodedMember);
			public float GetSingleValue (string encodedMember) => Read<float> (encodedMember);
			public double GetDoubleValue (string encodedMember) => Read<double> (encodedMember);

			public void SetValue (string encodedMember, JniObjectReference value) => Write (encodedMember, HandleTable.Keep (value.Handle));
			public void SetValue (string encodedMember, bool value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, char value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, short value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, int value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, long value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, float value) => Write (encodedMember, value);
			public void SetValue (string encodedMember, double value) => Write (encodedMember, value);
		}
	}

	// Keeps one implementor per event source alive through a weak reference, as the bindings' events expect.
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	public static partial class TypeManager
	{
		static readonly List<(string [] packages, Converter<string, Type> [] lookups)> registered = new List<(string [], Converter<string, Type> [])> ();

		/// <summary>
		/// This stub only records the lookups and nothing shown here reads them back, where
		/// Mono.Android's TypeManager uses them to map Java types in those packages to managed
		/// types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registered)
				registered.Add ((packages, lookups));
		}

		// mappings holds "java/type:Managed.Type, Assembly" entries.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			}
			return null;
		}
	}
}
