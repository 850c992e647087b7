/*
 * Sets three flex-item values on a new Java layout-params object through IFlexItem, then prints
 * them through that interface and through direct JNI getters.
 */
using System;
using Android.Runtime;
using Google.Android.Flexbox;

// A Java FlexboxLayout$LayoutParams, set through IFlexItem and read back from both sides.
var cls = JNIEnv.FindClass ("com/google/android/flexbox/FlexboxLayout$LayoutParams");
var java = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
// The handle is a Java object, not a managed IFlexItem, so GetObject builds the wrapper type that
// IFlexItem's registration names.
var item = Java.Lang.Object.GetObject<IFlexItem> (java, JniHandleOwnership.DoNotTransfer);
item.Order = 2;
item.FlexGrow = 1.5f;
item.WrapBefore = true;
Console.WriteLine ($"IFlexItem: Order {item.Order}, FlexGrow {item.FlexGrow}, WrapBefore {item.WrapBefore}");
Console.WriteLine ($"Java: getOrder {JNIEnv.CallIntMethod (java, JNIEnv.GetMethodID (cls, "getOrder", "()I"))}, " +
	$"getFlexGrow {JNIEnv.CallFloatMethod (java, JNIEnv.GetMethodID (cls, "getFlexGrow", "()F"))}, " +
	$"isWrapBefore {JNIEnv.CallBooleanMethod (java, JNIEnv.GetMethodID (cls, "isWrapBefore", "()Z"))}");
