/*
 * Exposes five constants of a Java enum class as static C# properties that return wrapper objects.
 * Each getter resolves the Java class through class_ref and looks up its static field ID once,
 * keeping that ID in its own static field. It then reads the field and wraps the returned
 * reference. ThresholdClass and ThresholdType tell the Java.Lang.Enum base which Java class and
 * which managed type this wrapper stands for. Instances come only from existing Java references,
 * and no getter creates a new Java object.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SHARE_MEDIA", DoNotGenerateAcw=true)]
	public sealed partial class SHARE_MEDIA : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the Java class handle once it has been found. It stays zero until class_ref is
		/// first read, and all five getters share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passes the cached handle by reference, so JNIEnv.FindClass can fill it in on the
				// first call and hand it back on later calls.
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SHARE_MEDIA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SHARE_MEDIA); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base class whether it takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		internal SHARE_MEDIA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero means the field ID has not been looked up yet. Once set, it is reused on every
		/// later read, because a JNI field ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr QQ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']/field[@name='QQ']"
		[Register ("QQ")]
		public static SHARE_MEDIA Qq {
			get {
				// The lookup needs the exact type descriptor of this enum class; with any other
				// descriptor GetStaticFieldID finds no field.
				if (QQ_jfieldId == IntPtr.Zero)
					QQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QQ", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QQ_jfieldId);
				// The field read returns a fresh local reference. TransferLocalRef lets GetObject
				// take it over and release it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The remaining getters repeat the same lazy lookup, each with its own cached ID tied to
		/// its own field name.
		/// </summary>
		static IntPtr QZONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']/field[@name='QZONE']"
		[Register ("QZONE")]
		public static SHARE_MEDIA Qzone {
			get {
				if (QZONE_jfieldId == IntPtr.Zero)
					QZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QZONE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QZONE_jfieldId);
				return global::Java.Lang.Object.GetObject<SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SINA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']/field[@name='SINA']"
		[Register ("SINA")]
		public static SHARE_MEDIA Sina {
			get {
				if (SINA_jfieldId == IntPtr.Zero)
					SINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINA", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SINA_jfieldId);
				return global::Java.Lang.Object.GetObject<SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WEIXIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']/field[@name='WEIXIN']"
		[Register ("WEIXIN")]
		public static SHARE_MEDIA Weixin {
			get {
				if (WEIXIN_jfieldId == IntPtr.Zero)
					WEIXIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEIXIN", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEIXIN_jfieldId);
				return global::Java.Lang.Object.GetObject<SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WEIXIN_CIRCLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']/field[@name='WEIXIN_CIRCLE']"
		[Register ("WEIXIN_CIRCLE")]
		public static SHARE_MEDIA WeixinCircle {
			get {
				if (WEIXIN_CIRCLE_jfieldId == IntPtr.Zero)
					WEIXIN_CIRCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEIXIN_CIRCLE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEIXIN_CIRCLE_jfieldId);
				return global::Java.Lang.Object.GetObject<SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
