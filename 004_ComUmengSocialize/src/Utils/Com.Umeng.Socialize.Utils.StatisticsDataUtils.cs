/*
 * Exposes a set of static Java methods and two static Java getters, all on the class
 * com/umeng/socialize/utils/StatisticsDataUtils, to managed code through JNI. Every member follows
 * the same path: it resolves the Java class once through class_ref, looks up its own method ID
 * once and caches it in a static field, packs the managed arguments into a JValue array in the
 * order of the JNI signature, and makes the static call. Java maps that come back are wrapped as
 * IDictionary views. Managed Context, SHARE_MEDIA and StringBuilder arguments are passed by their
 * Java handles, and null becomes a Java null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Umeng.Socialize.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']"
	[global::Android.Runtime.Register ("com/umeng/socialize/utils/StatisticsDataUtils", DoNotGenerateAcw=true)]
	public class StatisticsDataUtils : global::Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero and is filled by the first read of class_ref. The new modifier
		/// hides the base member of the same name, so this class keeps its own cached class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with a ref argument resolves the class only while java_class_handle is
				// still zero and stores the result there. Later reads reuse the stored reference,
				// so the class lookup happens at most once per field value.
				return JNIEnv.FindClass ("com/umeng/socialize/utils/StatisticsDataUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base together with ThresholdType so the base can tell
		/// this binding class apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatisticsDataUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected StatisticsDataUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID for the "()V" signature. It is used only when the exact
		/// type being built is StatisticsDataUtils.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/constructor[@name='StatisticsDataUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StatisticsDataUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this object, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, not from class_ref. Java calls then reach the subclass's Java peer rather
				// than a plain StatisticsDataUtils.
				if (GetType () != typeof (StatisticsDataUtils)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
					// The type-based FinishCreateInstance overload completes construction with the
					// same "()V" signature that StartCreateInstance used.
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The method ID is looked up on the first direct construction only and reused
				// after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle that SetHandle just stored.
				// StartCreateInstance must come first, because Handle is still zero until then.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Stays zero until the first read of OauthStatisticsData. It is a separate field from
		/// id_getStatisticsData because each getter names a different Java method.
		/// </summary>
		static IntPtr id_getOauthStatisticsData;
		/// <summary>
		/// Each read makes a fresh Java call and wraps whatever map Java returns. Nothing is cached
		/// on the managed side, so two reads can see different contents.
		/// </summary>
		public static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> OauthStatisticsData {
			[global::Android.Runtime.Register ("getOauthStatisticsData", "()Ljava/util/Map;", "GetGetOauthStatisticsDataHandler")]
			get {
				try {
					if (id_getOauthStatisticsData == IntPtr.Zero)
						id_getOauthStatisticsData = JNIEnv.GetStaticMethodID (class_ref, "getOauthStatisticsData", "()Ljava/util/Map;");
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getOauthStatisticsData);
					// TransferLocalRef hands the returned local reference to the dictionary
					// wrapper. For that reason __rm is not deleted here.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the ID for the no-argument form of getStatisticsData. The two GetStatisticsData
		/// overloads further down have their own fields because their signatures differ.
		/// </summary>
		static IntPtr id_getStatisticsData;
		/// <summary>
		/// The keys are SHARE_MEDIA wrappers and the values are Java StringBuilder objects, exactly
		/// as typed in the Java map this getter receives.
		/// </summary>
		public static global::System.Collections.Generic.IDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.StringBuilder> StatisticsData {
			[global::Android.Runtime.Register ("getStatisticsData", "()Ljava/util/Map;", "GetGetStatisticsDataHandler")]
			get {
				try {
					if (id_getStatisticsData == IntPtr.Zero)
						id_getStatisticsData = JNIEnv.GetStaticMethodID (class_ref, "getStatisticsData", "()Ljava/util/Map;");
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatisticsData);
					// As with OauthStatisticsData, the wrapper takes ownership of the returned
					// local reference.
					return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA, global::Java.Lang.StringBuilder>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_addOauthData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='addOauthData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='int']]"
		[Register ("addOauthData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;I)V", "")]
		public static void AddOauthData (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, int p2)
		{
			// The signature (Context, SHARE_MEDIA, int) returning void fixes the slot order of
			// __args: the context goes in slot 0, the media value in slot 1 and the count in slot
			// 2.
			try {
				JValue[] __args = new JValue [3];
				// Only the existing Java handle is passed, so no new local reference is made here
				// and there is none to delete afterward.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2);
				if (id_addOauthData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I == IntPtr.Zero)
					id_addOauthData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I = JNIEnv.GetStaticMethodID (class_ref, "addOauthData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;I)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_addOauthData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// AddStatisticsData has the same parameter shape as AddOauthData, but it calls a different
		/// Java method, so it keeps its own cached ID.
		/// </summary>
		static IntPtr id_addStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='addStatisticsData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='int']]"
		[Register ("addStatisticsData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;I)V", "")]
		public static void AddStatisticsData (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, int p2)
		{
			// The arguments are packed exactly as in AddOauthData: the context handle, the media
			// handle, and then the int value.
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2);
				if (id_addStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I == IntPtr.Zero)
					id_addStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I = JNIEnv.GetStaticMethodID (class_ref, "addStatisticsData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;I)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_addStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// The JNI type Z is the Java boolean, so p1 is passed as a jboolean in slot 1.
		/// </summary>
		static IntPtr id_cleanStatisticsData_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='cleanStatisticsData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("cleanStatisticsData", "(Landroid/content/Context;Z)V", "")]
		public static void CleanStatisticsData (global::Android.Content.Context p0, bool p1)
		{
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				if (id_cleanStatisticsData_Landroid_content_Context_Z == IntPtr.Zero)
					id_cleanStatisticsData_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "cleanStatisticsData", "(Landroid/content/Context;Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_cleanStatisticsData_Landroid_content_Context_Z, __args);
			} finally {
			}
		}

		static IntPtr id_convertStatisticsData_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='convertStatisticsData' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("convertStatisticsData", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;", "")]
		public static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ConvertStatisticsData (string p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2)
		{
			// The two strings are copied into new Java strings, and null becomes a Java null.
			// These local references belong to this method, which is why they are released in
			// finally.
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : JNIEnv.NewString (p0);
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : JNIEnv.NewString (p1);
			// Builds a Java map from p2 for the call. Its local reference is also released in
			// finally.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The try begins only after all three arguments exist, so the finally block always has
			// its three handles to delete, whether the call returns normally or throws.
			try {
				if (id_convertStatisticsData_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_convertStatisticsData_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "convertStatisticsData", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;");
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStatisticsData_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				// The result map is a separate reference returned by Java. It is handed to the
				// wrapper instead of being deleted with the arguments.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The references are deleted in the order they were made, and only after
				// FromJniHandle has taken the result, because Java may have returned one of the
				// passed objects.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_getPlatformOperation_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='getPlatformOperation' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SHARE_MEDIA']]"
		[Register ("getPlatformOperation", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)I", "")]
		public static int GetPlatformOperation (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
		{
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				if (id_getPlatformOperation_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
					id_getPlatformOperation_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetStaticMethodID (class_ref, "getPlatformOperation", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)I");
				// No conversion or ownership step is needed here, because a primitive result holds
				// no JNI reference.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getPlatformOperation_Lcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Returns a map with string keys and Integer values, wrapped the same way as
		/// OauthStatisticsData, but it takes a Context argument.
		/// </summary>
		static IntPtr id_getSharkStatisticsData_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='getSharkStatisticsData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSharkStatisticsData", "(Landroid/content/Context;)Ljava/util/Map;", "")]
		public static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> GetSharkStatisticsData (global::Android.Content.Context p0)
		{
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				if (id_getSharkStatisticsData_Landroid_content_Context_ == IntPtr.Zero)
					id_getSharkStatisticsData_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSharkStatisticsData", "(Landroid/content/Context;)Ljava/util/Map;");
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getSharkStatisticsData_Landroid_content_Context_, __args);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This overload calls the Java getStatisticsData(Context), which returns void. It shares
		/// the Java name with the StatisticsData getter, and the JNI signature tells the two apart.
		/// </summary>
		static IntPtr id_getStatisticsData_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='getStatisticsData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getStatisticsData", "(Landroid/content/Context;)V", "")]
		public static void GetStatisticsData (global::Android.Content.Context p0)
		{
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				if (id_getStatisticsData_Landroid_content_Context_ == IntPtr.Zero)
					id_getStatisticsData_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getStatisticsData", "(Landroid/content/Context;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_getStatisticsData_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is a third form of getStatisticsData, taking a Context, a SHARE_MEDIA and a
		/// boolean. Its signature differs from both other forms, so it needs its own cached ID.
		/// </summary>
		static IntPtr id_getStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='getStatisticsData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='boolean']]"
		[Register ("getStatisticsData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V", "")]
		public static void GetStatisticsData (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, bool p2)
		{
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool goes into slot 2 to match the Z at the end of the argument list in the
				// signature.
				__args [2] = new JValue (p2);
				if (id_getStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z == IntPtr.Zero)
					id_getStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z = JNIEnv.GetStaticMethodID (class_ref, "getStatisticsData", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_getStatisticsData_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Java method receives the handle of the same StringBuilder this wrapper refers to,
		/// not a copy. Any change Java makes to it is seen through p0 afterward.
		/// </summary>
		static IntPtr id_increaseNum_Ljava_lang_StringBuilder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='increaseNum' and count(parameter)=2 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='int']]"
		[Register ("increaseNum", "(Ljava/lang/StringBuilder;I)V", "")]
		public static void IncreaseNum (global::Java.Lang.StringBuilder p0, int p1)
		{
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int travels as a JNI jint in slot 1, after the builder.
				__args [1] = new JValue (p1);
				if (id_increaseNum_Ljava_lang_StringBuilder_I == IntPtr.Zero)
					id_increaseNum_Ljava_lang_StringBuilder_I = JNIEnv.GetStaticMethodID (class_ref, "increaseNum", "(Ljava/lang/StringBuilder;I)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_increaseNum_Ljava_lang_StringBuilder_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes only a Context. It returns nothing, so the caller gets no result to check.
		/// </summary>
		static IntPtr id_saveSharkStatisticsData_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.utils']/class[@name='StatisticsDataUtils']/method[@name='saveSharkStatisticsData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("saveSharkStatisticsData", "(Landroid/content/Context;)V", "")]
		public static void SaveSharkStatisticsData (global::Android.Content.Context p0)
		{
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				if (id_saveSharkStatisticsData_Landroid_content_Context_ == IntPtr.Zero)
					id_saveSharkStatisticsData_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "saveSharkStatisticsData", "(Landroid/content/Context;)V");
				// The call is static, so it passes class_ref and no instance handle.
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveSharkStatisticsData_Landroid_content_Context_, __args);
			} finally {
			}
		}

	}
}
