/*
 * Lets managed code create and use a Java MultiStatus object through JNI, and lets Java call back
 * into managed subclasses of it. Each property or method looks up its JNI method ID once, keeps it
 * in a static field, turns its arguments into JNI values, calls into Java, converts the result
 * back, and deletes any local reference it made. When the runtime type is exactly MultiStatus, the
 * call into Java is virtual; otherwise it is a nonvirtual call on the Java base class, so a
 * managed override that calls its base reaches the Java code rather than itself. Each cb_ delegate
 * and its n_ static method form the reverse path: Java enters the n_ method, which finds the
 * managed peer and calls its virtual member, so overrides in managed subclasses take effect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/MultiStatus", DoNotGenerateAcw=true)]
	public class MultiStatus : global::Java.Lang.Object {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/constructor[@name='MultiStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public MultiStatus (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when this peer is built around an existing Java object,
			// so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;
	
			// For a managed subclass, the instance is created from the subclass's own type and the
			// constructor signature string. This makes Java instantiate the class that backs that
			// subclass, not the base MultiStatus class.
			if (GetType () != typeof (MultiStatus)) {	
				// StartCreateInstance returns a local reference, and TransferLocalRef makes this
				// object its owner.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue(p0)),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument as
				// StartCreateInstance; the two calls must match and run in this order.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue(p0));
				return;
			}
	
			// On the exact-type path, the constructor ID is looked up once, stored in the static
			// field, and then used with the cached class reference.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue(p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue(p0));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/constructor[@name='MultiStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public MultiStatus (int p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
	
			// The string becomes a Java local reference before the branch, so both paths pass the
			// same reference and both delete it after construction.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (MultiStatus)) {	
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", new JValue(p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", new JValue(p0), new JValue (native_p1));
				// Deleted only after FinishCreateInstance, because the constructor still uses the
				// argument until then. Leaving this out would leak one local reference per
				// construction.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}
	
			if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
				id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, new JValue(p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, new JValue(p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Created lazily and then reused. The Register attribute on the AllChildren getter names
		/// GetGetAllChildrenHandler, which supplies this delegate when Java has to call the managed
		/// implementation.
		/// </summary>
		static Delegate cb_getAllChildren;
		static Delegate GetGetAllChildrenHandler ()
		{
			if (cb_getAllChildren == null)
				cb_getAllChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllChildren);
			return cb_getAllChildren;
		}

		/// <summary>
		/// This is the path from Java into managed code. The incoming this reference belongs to the
		/// JNI call, so DoNotTransfer wraps it without taking ownership. The dictionary goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAllChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (__this.AllChildren);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getAllChildren' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> AllChildren {
			// Only getAllChildren is bound, so this property has no setter.
			[Register ("getAllChildren", "()Ljava/util/Map;", "GetGetAllChildrenHandler")]
			get {
				if (id_getAllChildren == IntPtr.Zero)
					id_getAllChildren = JNIEnv.GetMethodID (class_ref, "getAllChildren", "()Ljava/util/Map;");
				// Example: on a plain MultiStatus, GetType() equals ThresholdType, so the cached
				// ID is called virtually. On a managed subclass, the ID is looked up on
				// ThresholdClass on every call and invoked nonvirtually, so the Java base
				// implementation runs even if the subclass overrides AllChildren.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllChildren), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllChildren", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlatformCode;
		static Delegate GetGetPlatformCodeHandler ()
		{
			if (cb_getPlatformCode == null)
				cb_getPlatformCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformCode);
			return cb_getPlatformCode;
		}

		static IntPtr n_GetPlatformCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer>.ToLocalJniHandle (__this.PlatformCode);
		}

		static Delegate cb_setPlatformCode_Ljava_util_Map_;
		static Delegate GetSetPlatformCode_Ljava_util_Map_Handler ()
		{
			if (cb_setPlatformCode_Ljava_util_Map_ == null)
				cb_setPlatformCode_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatformCode_Ljava_util_Map_);
			return cb_setPlatformCode_Ljava_util_Map_;
		}

		static void n_SetPlatformCode_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map argument is borrowed from the JNI call, hence DoNotTransfer. The wrapper
			// reads it without releasing the caller's reference.
			global::System.Collections.Generic.IDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlatformCode = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getPlatformCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='setPlatformCode' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.umeng.socialize.bean.SHARE_MEDIA, java.lang.Integer&gt;']]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer> PlatformCode {
			[Register ("getPlatformCode", "()Ljava/util/Map;", "GetGetPlatformCodeHandler")]
			get {
				if (id_getPlatformCode == IntPtr.Zero)
					id_getPlatformCode = JNIEnv.GetMethodID (class_ref, "getPlatformCode", "()Ljava/util/Map;");
				// Same choice as in AllChildren. FromJniHandle with TransferLocalRef takes
				// ownership of the map reference that Java returns.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlatformCode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformCode", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlatformCode", "(Ljava/util/Map;)V", "GetSetPlatformCode_Ljava_util_Map_Handler")]
			set {
				if (id_setPlatformCode_Ljava_util_Map_ == IntPtr.Zero)
					id_setPlatformCode_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setPlatformCode", "(Ljava/util/Map;)V");
				// The managed dictionary is turned into a Java local reference here. It must stay
				// alive through the call below and is deleted right after it.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.Integer>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlatformCode_Ljava_util_Map_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatformCode", "(Ljava/util/Map;)V"), new JValue (native_value));
				// This runs on both branches. Without it, every assignment would leak one local
				// reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getRespMsg. It is created once on first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_getRespMsg;
		static Delegate GetGetRespMsgHandler ()
		{
			if (cb_getRespMsg == null)
				cb_getRespMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRespMsg);
			return cb_getRespMsg;
		}

		static IntPtr n_GetRespMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference that holds the managed string's text.
			return JNIEnv.NewString (__this.RespMsg);
		}

		static Delegate cb_setRespMsg_Ljava_lang_String_;
		static Delegate GetSetRespMsg_Ljava_lang_String_Handler ()
		{
			if (cb_setRespMsg_Ljava_lang_String_ == null)
				cb_setRespMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRespMsg_Ljava_lang_String_);
			return cb_setRespMsg_Ljava_lang_String_;
		}

		static void n_SetRespMsg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RespMsg = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getRespMsg' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='setRespMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string RespMsg {
			[Register ("getRespMsg", "()Ljava/lang/String;", "GetGetRespMsgHandler")]
			get {
				if (id_getRespMsg == IntPtr.Zero)
					id_getRespMsg = JNIEnv.GetMethodID (class_ref, "getRespMsg", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the returned Java string and releases its
				// local reference once it is read.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRespMsg), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRespMsg", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRespMsg", "(Ljava/lang/String;)V", "GetSetRespMsg_Ljava_lang_String_Handler")]
			set {
				if (id_setRespMsg_Ljava_lang_String_ == IntPtr.Zero)
					id_setRespMsg_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRespMsg", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRespMsg_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRespMsg", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for the int getter; its Func signature returns int directly, with no reference
		/// conversion.
		/// </summary>
		static Delegate cb_getStCode;
		static Delegate GetGetStCodeHandler ()
		{
			if (cb_getStCode == null)
				cb_getStCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStCode);
			return cb_getStCode;
		}

		static int n_GetStCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive int crosses JNI by value, so unlike the string and map members, nothing
			// needs converting or cleaning up.
			return __this.StCode;
		}

		static Delegate cb_setStCode_I;
		static Delegate GetSetStCode_IHandler ()
		{
			if (cb_setStCode_I == null)
				cb_setStCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStCode_I);
			return cb_setStCode_I;
		}

		static void n_SetStCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches any managed override of the setter; the base
			// setter in turn calls back into Java.
			__this.StCode = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getStCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='setStCode' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int StCode {
			[Register ("getStCode", "()I", "GetGetStCodeHandler")]
			get {
				if (id_getStCode == IntPtr.Zero)
					id_getStCode = JNIEnv.GetMethodID (class_ref, "getStCode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getStCode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStCode", "()I"));
			}
			[Register ("setStCode", "(I)V", "GetSetStCode_IHandler")]
			set {
				if (id_setStCode_I == IntPtr.Zero)
					id_setStCode_I = JNIEnv.GetMethodID (class_ref, "setStCode", "(I)V");
				// Same virtual or nonvirtual choice as the getters. The int goes directly into a
				// JValue, so there is no local reference to delete.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStCode_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStCode", "(I)V"), new JValue (value));
			}
		}

		static Delegate cb_getChildCode_Ljava_lang_String_;
		static Delegate GetGetChildCode_Ljava_lang_String_Handler ()
		{
			if (cb_getChildCode_Ljava_lang_String_ == null)
				cb_getChildCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetChildCode_Ljava_lang_String_);
			return cb_getChildCode_Ljava_lang_String_;
		}

		static int n_GetChildCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override of GetChildCode answers
			// Java's call.
			int __ret = __this.GetChildCode (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getChildCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getChildCode", "(Ljava/lang/String;)I", "GetGetChildCode_Ljava_lang_String_Handler")]
		public virtual unsafe int GetChildCode (string p0)
		{
			if (id_getChildCode_Ljava_lang_String_ == IntPtr.Zero)
				id_getChildCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getChildCode", "(Ljava/lang/String;)I");
			// The key string becomes a local reference that must stay valid until the Java call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getChildCode_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildCode", "(Ljava/lang/String;)I"), new JValue (native_p0));
			// The result is held in __ret so the string reference can be deleted before returning
			// on either branch.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		static Delegate GetGetPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
		{
			if (cb_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
				cb_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
			return cb_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		}

		static int n_GetPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum-like argument is wrapped as its managed peer without owning the caller's
			// reference.
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPlatformStatus (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='getPlatformStatus' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SHARE_MEDIA']]"
		[Register ("getPlatformStatus", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)I", "GetGetPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler")]
		public virtual unsafe int GetPlatformStatus (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
		{
			if (id_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "getPlatformStatus", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)I");
			int __ret;
			// p0 goes into the JValue as its existing handle, so no local reference is created
			// here. Unlike GetChildCode, this method has nothing to delete.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformStatus", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)I"), new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Only setInfoCode is bound, with no matching getter, so it is exposed as a method rather
		/// than a property.
		/// </summary>
		static Delegate cb_setInfoCode_Ljava_util_Map_;
		static Delegate GetSetInfoCode_Ljava_util_Map_Handler ()
		{
			if (cb_setInfoCode_Ljava_util_Map_ == null)
				cb_setInfoCode_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInfoCode_Ljava_util_Map_);
			return cb_setInfoCode_Ljava_util_Map_;
		}

		static void n_SetInfoCode_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.MultiStatus __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map is wrapped without ownership before being handed to the virtual
			// SetInfoCode.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInfoCode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']/method[@name='setInfoCode' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Integer&gt;']]"
		[Register ("setInfoCode", "(Ljava/util/Map;)V", "GetSetInfoCode_Ljava_util_Map_Handler")]
		public virtual unsafe void SetInfoCode (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0)
		{
			if (id_setInfoCode_Ljava_util_Map_ == IntPtr.Zero)
				id_setInfoCode_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setInfoCode", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInfoCode_Ljava_util_Map_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInfoCode", "(Ljava/util/Map;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Method IDs are stored per constructor or method signature. Each starts at zero and is
		/// filled on first use from class_ref. Nonvirtual calls made for subclasses look up their
		/// IDs afresh and never store them here.
		/// </summary>
		static IntPtr id_ctor_I;
		static IntPtr id_ctor_ILjava_lang_String_;
		static IntPtr id_getAllChildren;
		static IntPtr id_getPlatformCode;
		static IntPtr id_setPlatformCode_Ljava_util_Map_;
		static IntPtr id_getRespMsg;
		static IntPtr id_setRespMsg_Ljava_lang_String_;
		static IntPtr id_getStCode;
		static IntPtr id_setStCode_I;
		static IntPtr id_getChildCode_Ljava_lang_String_;
		static IntPtr id_getPlatformStatus_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		static IntPtr id_setInfoCode_Ljava_util_Map_;

		/// <summary>
		/// Holds the Java class reference; class_ref fills it through FindClass's ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			// FindClass reads and fills java_class_handle, so the class is looked up once and then
			// reused by every method-ID lookup in this type.
			get { return JNIEnv.FindClass ("com/umeng/socialize/bean/MultiStatus", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the virtual or nonvirtual choice in every member.
		/// Comparing GetType() with ThresholdType tells whether this object is exactly MultiStatus
		/// or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiStatus); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer states
		/// whether this object takes ownership of that reference.
		/// </summary>
		protected MultiStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
