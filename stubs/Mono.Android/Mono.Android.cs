// A stand-in for the Android runtime (Mono.Android and the Java VM behind it), which needs the .NET
// Android workload and a device, neither of which is to be had here. It holds only what this binding
// calls. A handle stands for a Java class, method id or object. A Java object made by JNIEnv.NewObject
// keeps what its setX methods are given and returns it from getX or isX (0, 0f or false before); a
// JNIEnv call on a managed object's handle reaches it through the connector of its interface's
// [Register], as the runtime does when Java calls C#.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute (string name, string signature, string connector) : Attribute {
		public string Name => name;
		public string Signature => signature;
		public string Connector => connector;
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer }

	public readonly struct JValue {
		internal readonly object Value;
		public JValue (int value) => Value = value;
		public JValue (float value) => Value = value;
		public JValue (bool value) => Value = value;
		public JValue (IJavaObject value) => Value = value.Handle;
	}

	public static class JNIEnv {
		static readonly List<object> refs = new ();

		internal static IntPtr Ref (object target)
		{
			int i = refs.IndexOf (target);
			if (i < 0)
				refs.Add (target);
			return (IntPtr) (i < 0 ? refs.Count : i + 1);
		}

		internal static object Deref (IntPtr handle) => refs [(int) handle - 1];

		public static IntPtr FindClass (string classname) => Ref (classname);
		public static IntPtr GetObjectClass (IntPtr jobject) => Ref (Deref (jobject) is JavaObject java ? java.Class : Deref (jobject).GetType ().FullName);
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Ref ((name, signature));
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Ref (new JavaObject { Class = (string) Deref (jclass) });
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) (Call (jobject, jmethod, parms) ?? 0);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (float) (Call (jobject, jmethod, parms) ?? 0f);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) (Call (jobject, jmethod, parms) ?? false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);

		static object Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			var (name, signature) = ((string, string)) Deref (jmethod);
			var args = parms.Select (p => p.Value);
			if (Deref (jobject) is JavaObject java) {
				string key = Regex.Replace (name, "^(get|is|set)", "");
				return name.StartsWith ("set") ? java [key] = args.First () : java.GetValueOrDefault (key);
			}
			var register = Deref (jobject).GetType ().GetInterfaces ().SelectMany (type => type.GetMethods ())
				.Select (method => method.GetCustomAttribute<RegisterAttribute> ()).First (r => r?.Name == name && r.Signature == signature);
			var connector = register.Connector.Split (':', 2);
			var handler = (Delegate) Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			return handler.DynamicInvoke (args.Prepend (jobject).Prepend (IntPtr.Zero).ToArray ());
		}
	}

	sealed class JavaObject : Dictionary<string, object> {
		internal string Class;
	}
}

namespace Android.OS {
	public interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, ParcelableWriteFlags flags);
	}

	public sealed class Parcel : Java.Lang.Object { }

	public enum ParcelableWriteFlags { None }
}

namespace Java.Lang {
	public class Object : IJavaObject {
		public Object () => Handle = JNIEnv.Ref (this);
		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;
		public IntPtr Handle { get; }

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		// The managed object for its own handle; for a Java object, the invoker that T's [Register] names.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			JNIEnv.Deref (handle) as T ?? (T) Activator.CreateInstance (typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector),
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
	}
}
