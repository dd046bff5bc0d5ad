/*
 * Exposes a Java exception class to .NET as a subclass of Java.Lang.Exception, and instances wrap
 * an existing Java object handle passed to the protected constructor.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Exception
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.exception']/class[@name='SocializeException']"
	[global::Android.Runtime.Register ("com/umeng/socialize/exception/SocializeException", DoNotGenerateAcw=true)]
	public partial class SocializeException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks the Java class up on first access and keeps its handle in java_class_handle.
		/// ThresholdClass then hands that handle to the runtime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/exception/SocializeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeException); }
		}

		protected SocializeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
