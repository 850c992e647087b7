/*
 * Checks the binding in both directions: one test writes through IFlexItem onto a Java
 * layout-params object and reads back through raw JNI, the other drives a managed IFlexItem
 * through the method ids its [Register] attributes declare.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.OS;
using Android.Runtime;
using Google.Android.Flexbox;
using Xunit;

public class FlexItemTests {
	static IntPtr Id (IntPtr jobject, string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (jobject), name, signature);

	[Fact]
	public void CSharpReadsAndWritesJavaFlexItem ()
	{
		var cls = JNIEnv.FindClass ("com/google/android/flexbox/FlexboxLayout$LayoutParams");
		var java = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
		// Set on the Java side before wrapping, so the last assertion shows the wrapper reads a
		// value it never wrote.
		JNIEnv.CallVoidMethod (java, Id (java, "setMarginStart", "(I)V"), new JValue (8));
		var item = Java.Lang.Object.GetObject<IFlexItem> (java, JniHandleOwnership.DoNotTransfer);
		item.Order = 3;
		item.FlexGrow = 1.5f;
		item.WrapBefore = true;
		Assert.Equal (3, JNIEnv.CallIntMethod (java, Id (java, "getOrder", "()I")));
		Assert.Equal (1.5f, JNIEnv.CallFloatMethod (java, Id (java, "getFlexGrow", "()F")));
		Assert.True (JNIEnv.CallBooleanMethod (java, Id (java, "isWrapBefore", "()Z")));
		Assert.Equal ((3, 1.5f, true, 8), (item.Order, item.FlexGrow, item.WrapBefore, item.MarginStart));
	}

	[Fact]
	public void JavaCallsCSharpFlexItemThroughConnectors ()
	{
		var item = new Item ();
		var accessors = typeof (IFlexItem).GetMethods ().Where (m => m.IsDefined (typeof (RegisterAttribute))).ToArray ();
		// Thirty matches 18 property getters plus 12 setters, the six margins having no setter in
		// the invoker.
		Assert.Equal (30, accessors.Length);
		int n = 0;
		foreach (var method in accessors) {
			var register = method.GetCustomAttribute<RegisterAttribute> ();
			// Substring(4) strips the get_ or set_ accessor prefix, so get_Order maps to
			// Item.Order.
			var property = typeof (Item).GetProperty (method.Name.Substring (4));
			// Bools are flipped so the change is visible; other accessors get the next counter
			// value, such as 3 or 3f, never the default 0.
			object value = property.PropertyType == typeof (bool) ? !(bool) property.GetValue (item) : Convert.ChangeType (++n, property.PropertyType);
			var id = Id (item.Handle, register.Name, register.Signature);
			if (method.ReturnType == typeof (void)) {
				// Setter path: the void call reaches the setter handler, which must leave the
				// value in the managed property.
				JNIEnv.CallVoidMethod (item.Handle, id, value switch { int i => new JValue (i), float f => new JValue (f), _ => new JValue ((bool) value) });
				Assert.Equal (value, property.GetValue (item));
				continue;
			}
			property.SetValue (item, value);
			// Getter path: the value is stored first, then the signature's last character, the
			// return type code, picks which call reads it back.
			Assert.Equal (value, register.Signature [^1] switch { 'I' => JNIEnv.CallIntMethod (item.Handle, id), 'F' => JNIEnv.CallFloatMethod (item.Handle, id), _ => (object) JNIEnv.CallBooleanMethod (item.Handle, id) });
		}
	}

	/// <summary>
	/// A plain managed implementation; the base constructor registers its handle, so JNIEnv calls
	/// on item.Handle reach it.
	/// </summary>
	class Item : Java.Lang.Object, IFlexItem {
		public int AlignSelf { get; set; }
		public float FlexBasisPercent { get; set; }
		public float FlexGrow { get; set; }
		public float FlexShrink { get; set; }
		public int Height { get; set; }
		public int MarginBottom { get; set; }
		public int MarginEnd { get; set; }
		public int MarginLeft { get; set; }
		public int MarginRight { get; set; }
		public int MarginStart { get; set; }
		public int MarginTop { get; set; }
		public int MaxHeight { get; set; }
		public int MaxWidth { get; set; }
		public int MinHeight { get; set; }
		public int MinWidth { get; set; }
		public int Order { get; set; }
		public int Width { get; set; }
		public bool WrapBefore { get; set; }
		public int DescribeContents () => 0;
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }
	}
}
