/*
 * Declares the managed side of the Java interface com/google/android/flexbox/FlexItem, so .NET
 * code can read and write a flex item's sizes, margins, order, alignment and wrap flag through
 * Java methods. Each property accessor carries a Register attribute with three parts: the Java
 * method name, its JNI signature, and a connector string naming a handler on IFlexItemInvoker in
 * the FlexboxLayout assembly. The Android runtime uses these attributes to route calls across the
 * Java boundary. Most properties can be read and written, but the six margin properties have only
 * getters. Because the interface extends IParcelable, any implementation must also be parcelable.
 */
using Android.Runtime;

namespace Google.Android.Flexbox {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']"
	[global::Android.Runtime.Register ("com/google/android/flexbox/FlexItem", "", "Google.Android.Flexbox.IFlexItemInvoker")]
	internal interface IFlexItem : global::Android.OS.IParcelable {
		int AlignSelf {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getAlignSelf' and count(parameter)=0]"
			[Register ("getAlignSelf", "()I", "GetGetAlignSelfHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			// The setter's connector ends in _I, matching the single int parameter in (I)V. Every
			// setter here follows this pattern: _F pairs with (F)V and _Z pairs with (Z)V.
			[Register ("setAlignSelf", "(I)V", "GetSetAlignSelf_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// F in both signatures is JNI's 32-bit float. The value keeps that width on both sides,
		/// with no widening to double.
		/// </summary>
		float FlexBasisPercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getFlexBasisPercent' and count(parameter)=0]"
			[Register ("getFlexBasisPercent", "()F", "GetGetFlexBasisPercentHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setFlexBasisPercent", "(F)V", "GetSetFlexBasisPercent_FHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// Uses the same float pairing as FlexBasisPercent: ()F to read and (F)V to write.
		/// </summary>
		float FlexGrow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getFlexGrow' and count(parameter)=0]"
			[Register ("getFlexGrow", "()F", "GetGetFlexGrowHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setFlexGrow", "(F)V", "GetSetFlexGrow_FHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// This is a float like FlexGrow. Changing the C# type to double would no longer match the
		/// registered F signatures.
		/// </summary>
		float FlexShrink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getFlexShrink' and count(parameter)=0]"
			[Register ("getFlexShrink", "()F", "GetGetFlexShrinkHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setFlexShrink", "(F)V", "GetSetFlexShrink_FHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// Only a getter is registered, so this property is read-only. No margin can be changed
		/// through this interface.
		/// </summary>
		int MarginBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginBottom' and count(parameter)=0]"
			[Register ("getMarginBottom", "()I", "GetGetMarginBottomHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		/// <summary>
		/// MarginEnd is a separate Java method from MarginRight. The interface defines no link
		/// between the two, so each is read on its own.
		/// </summary>
		int MarginEnd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginEnd' and count(parameter)=0]"
			[Register ("getMarginEnd", "()I", "GetGetMarginEndHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		/// <summary>
		/// MarginLeft is read-only like the other margins and has its own registered getter.
		/// </summary>
		int MarginLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginLeft' and count(parameter)=0]"
			[Register ("getMarginLeft", "()I", "GetGetMarginLeftHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		int MarginRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginRight' and count(parameter)=0]"
			[Register ("getMarginRight", "()I", "GetGetMarginRightHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		/// <summary>
		/// MarginStart is separate from MarginLeft in the same way that MarginEnd is separate from
		/// MarginRight.
		/// </summary>
		int MarginStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginStart' and count(parameter)=0]"
			[Register ("getMarginStart", "()I", "GetGetMarginStartHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		int MarginTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMarginTop' and count(parameter)=0]"
			[Register ("getMarginTop", "()I", "GetGetMarginTopHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
		}

		/// <summary>
		/// MaxHeight and MinHeight are independent int properties. The interface itself does not
		/// enforce that the minimum stays at or below the maximum.
		/// </summary>
		int MaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMaxHeight' and count(parameter)=0]"
			[Register ("getMaxHeight", "()I", "GetGetMaxHeightHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setMaxHeight", "(I)V", "GetSetMaxHeight_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// MaxWidth and MinWidth have the same int pairing as the height limits, with no
		/// cross-check between them here.
		/// </summary>
		int MaxWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMaxWidth' and count(parameter)=0]"
			[Register ("getMaxWidth", "()I", "GetGetMaxWidthHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setMaxWidth", "(I)V", "GetSetMaxWidth_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		int MinHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMinHeight' and count(parameter)=0]"
			[Register ("getMinHeight", "()I", "GetGetMinHeightHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setMinHeight", "(I)V", "GetSetMinHeight_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		int MinWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getMinWidth' and count(parameter)=0]"
			[Register ("getMinWidth", "()I", "GetGetMinWidthHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setMinWidth", "(I)V", "GetSetMinWidth_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// Order is a signed Java int, so negative values can be passed through unchanged.
		/// </summary>
		int Order {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getOrder' and count(parameter)=0]"
			[Register ("getOrder", "()I", "GetGetOrderHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			[Register ("setOrder", "(I)V", "GetSetOrder_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			// Setting Width calls the Java setWidth through its registered connector. Other
			// properties are not updated on the managed side.
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

		/// <summary>
		/// The Java getter uses the is-prefix naming for booleans (isWrapBefore). Its connector is
		/// therefore GetIsWrapBeforeHandler instead of following the GetGet pattern. Z in the
		/// signatures is JNI's boolean type.
		/// </summary>
		bool WrapBefore {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexItem']/method[@name='isWrapBefore' and count(parameter)=0]"
			[Register ("isWrapBefore", "()Z", "GetIsWrapBeforeHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] get;
			// The setter keeps the usual set-prefix naming, and its connector ends in _Z for its
			// single boolean parameter.
			[Register ("setWrapBefore", "(Z)V", "GetSetWrapBefore_ZHandler:Google.Android.Flexbox.IFlexItemInvoker, FlexboxLayout")] set;
		}

	}
}
