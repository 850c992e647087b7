/*
 * Instance members turn each IFlexItem property into a JNI call on the wrapped Handle, resolving
 * the Java method by name and signature when the call is made. Static members run the other way:
 * Target turns the raw (jnienv, this) pair into an IFlexItem, Handler wraps a getter or setter
 * lambda in a delegate whose first two parameters are those pointers, and each GetXHandler hands
 * out one such delegate. No state is kept beyond the handle.
 */
using System;
using Android.Runtime;

namespace Google.Android.Flexbox {
	// A Java FlexItem seen through IFlexItem: each member calls the Java method registered on the
	// interface. Its static handlers, named by IFlexItem's connector strings, let Java call a managed
	// implementation.
	internal partial class IFlexItemInvoker : global::Java.Lang.Object, IFlexItem {
		/// <summary>
		/// GetObject passes in a Java handle; it is stored unchanged, and every instance member
		/// calls through it.
		/// </summary>
		public IFlexItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Nothing is cached: each access asks again for the object's class and the method id.
		/// </summary>
		IntPtr Id (string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, signature);
		int GetInt (string name) => JNIEnv.CallIntMethod (Handle, Id (name, "()I"));
		float GetFloat (string name) => JNIEnv.CallFloatMethod (Handle, Id (name, "()F"));
		void Set (string name, int value) => JNIEnv.CallVoidMethod (Handle, Id (name, "(I)V"), new JValue (value));
		void Set (string name, float value) => JNIEnv.CallVoidMethod (Handle, Id (name, "(F)V"), new JValue (value));

		public int AlignSelf { get => GetInt ("getAlignSelf"); set => Set ("setAlignSelf", value); }
		public float FlexBasisPercent { get => GetFloat ("getFlexBasisPercent"); set => Set ("setFlexBasisPercent", value); }
		public float FlexGrow { get => GetFloat ("getFlexGrow"); set => Set ("setFlexGrow", value); }
		public float FlexShrink { get => GetFloat ("getFlexShrink"); set => Set ("setFlexShrink", value); }
		public int Height { get => GetInt ("getHeight"); set => Set ("setHeight", value); }
		/// <summary>
		/// The six margins have no setter, so only their getMarginX methods are ever called.
		/// </summary>
		public int MarginBottom => GetInt ("getMarginBottom");
		public int MarginEnd => GetInt ("getMarginEnd");
		public int MarginLeft => GetInt ("getMarginLeft");
		public int MarginRight => GetInt ("getMarginRight");
		public int MarginStart => GetInt ("getMarginStart");
		public int MarginTop => GetInt ("getMarginTop");
		public int MaxHeight { get => GetInt ("getMaxHeight"); set => Set ("setMaxHeight", value); }
		public int MaxWidth { get => GetInt ("getMaxWidth"); set => Set ("setMaxWidth", value); }
		public int MinHeight { get => GetInt ("getMinHeight"); set => Set ("setMinHeight", value); }
		public int MinWidth { get => GetInt ("getMinWidth"); set => Set ("setMinWidth", value); }
		public int Order { get => GetInt ("getOrder"); set => Set ("setOrder", value); }
		public int Width { get => GetInt ("getWidth"); set => Set ("setWidth", value); }
		public bool WrapBefore {
			// Booleans use the Z type code and the isX getter name, so they bypass the int and
			// float helpers.
			get => JNIEnv.CallBooleanMethod (Handle, Id ("isWrapBefore", "()Z"));
			set => JNIEnv.CallVoidMethod (Handle, Id ("setWrapBefore", "(Z)V"), new JValue (value));
		}

		public int DescribeContents () => GetInt ("describeContents");
		public void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) =>
			JNIEnv.CallVoidMethod (Handle, Id ("writeToParcel", "(Landroid/os/Parcel;I)V"), new JValue (dest), new JValue ((int) flags));

		/// <summary>
		/// Resolves native__this to an IFlexItem; for a managed implementation that is the object
		/// itself.
		/// </summary>
		static IFlexItem Target (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<IFlexItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		/// <summary>
		/// For a getter: GetGetOrderHandler, for example, yields a Func&lt;IntPtr, IntPtr, int&gt;
		/// that reads Order from the resolved item.
		/// </summary>
		static Delegate Handler<T> (Func<IFlexItem, T> get) => new Func<IntPtr, IntPtr, T> ((jnienv, native__this) => get (Target (jnienv, native__this)));
		/// <summary>
		/// For a setter, the delegate takes the value as a third parameter and returns nothing.
		/// </summary>
		static Delegate Handler<T> (Action<IFlexItem, T> set) => new Action<IntPtr, IntPtr, T> ((jnienv, native__this, value) => set (Target (jnienv, native__this), value));

		/// <summary>
		/// Each handler is found by this method name through reflection, so renaming one cuts the
		/// Java-to-C# path for its accessor; every call builds a new delegate.
		/// </summary>
		static Delegate GetGetAlignSelfHandler () => Handler (item => item.AlignSelf);
		/// <summary>
		/// Setters need the explicit type argument because T cannot be inferred from an implicitly
		/// typed assignment lambda.
		/// </summary>
		static Delegate GetSetAlignSelf_IHandler () => Handler<int> ((item, value) => item.AlignSelf = value);
		static Delegate GetGetFlexBasisPercentHandler () => Handler (item => item.FlexBasisPercent);
		static Delegate GetSetFlexBasisPercent_FHandler () => Handler<float> ((item, value) => item.FlexBasisPercent = value);
		static Delegate GetGetFlexGrowHandler () => Handler (item => item.FlexGrow);
		static Delegate GetSetFlexGrow_FHandler () => Handler<float> ((item, value) => item.FlexGrow = value);
		static Delegate GetGetFlexShrinkHandler () => Handler (item => item.FlexShrink);
		static Delegate GetSetFlexShrink_FHandler () => Handler<float> ((item, value) => item.FlexShrink = value);
		static Delegate GetGetHeightHandler () => Handler (item => item.Height);
		static Delegate GetSetHeight_IHandler () => Handler<int> ((item, value) => item.Height = value);
		/// <summary>
		/// Margins get only getter handlers, matching their read-only properties.
		/// </summary>
		static Delegate GetGetMarginBottomHandler () => Handler (item => item.MarginBottom);
		static Delegate GetGetMarginEndHandler () => Handler (item => item.MarginEnd);
		static Delegate GetGetMarginLeftHandler () => Handler (item => item.MarginLeft);
		static Delegate GetGetMarginRightHandler () => Handler (item => item.MarginRight);
		static Delegate GetGetMarginStartHandler () => Handler (item => item.MarginStart);
		static Delegate GetGetMarginTopHandler () => Handler (item => item.MarginTop);
		static Delegate GetGetMaxHeightHandler () => Handler (item => item.MaxHeight);
		static Delegate GetSetMaxHeight_IHandler () => Handler<int> ((item, value) => item.MaxHeight = value);
		static Delegate GetGetMaxWidthHandler () => Handler (item => item.MaxWidth);
		static Delegate GetSetMaxWidth_IHandler () => Handler<int> ((item, value) => item.MaxWidth = value);
		static Delegate GetGetMinHeightHandler () => Handler (item => item.MinHeight);
		static Delegate GetSetMinHeight_IHandler () => Handler<int> ((item, value) => item.MinHeight = value);
		static Delegate GetGetMinWidthHandler () => Handler (item => item.MinWidth);
		static Delegate GetSetMinWidth_IHandler () => Handler<int> ((item, value) => item.MinWidth = value);
		static Delegate GetGetOrderHandler () => Handler (item => item.Order);
		static Delegate GetSetOrder_IHandler () => Handler<int> ((item, value) => item.Order = value);
		static Delegate GetGetWidthHandler () => Handler (item => item.Width);
		static Delegate GetSetWidth_IHandler () => Handler<int> ((item, value) => item.Width = value);
		/// <summary>
		/// The Is prefix follows the Java name isWrapBefore.
		/// </summary>
		static Delegate GetIsWrapBeforeHandler () => Handler (item => item.WrapBefore);
		/// <summary>
		/// The _Z suffix, like _I and _F, names the setter's Java parameter type.
		/// </summary>
		static Delegate GetSetWrapBefore_ZHandler () => Handler<bool> ((item, value) => item.WrapBefore = value);
	}
}
