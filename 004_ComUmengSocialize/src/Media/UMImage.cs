/*
 * Binds a Java media image class so .NET code can create one from an Android Context and a string.
 * The public constructor builds the Java object itself and picks between the bound class's own
 * constructor and the Java class of a managed subclass. The protected constructor wraps an
 * existing handle instead.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='UMImage']"
	[global::Android.Runtime.Register ("com/umeng/socialize/media/UMImage", DoNotGenerateAcw=true)]
	public partial class UMImage : global::Java.Lang.Object, global::Com.Umeng.Socialize.Media.IUMediaObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/media/UMImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMImage); }
		}

		protected UMImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='UMImage']/constructor[@name='UMImage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe UMImage (global::Android.Content.Context p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists and this managed instance is
			// being attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string is copied into a Java string, and its local reference is deleted in the
			// finally block even if construction throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created through the Java class tied to its own .NET type,
				// so the Java object has the subclass's type rather than this class's.
				if (GetType () != typeof (UMImage)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up once and cached in the static field, so every
				// later construction of this exact type reuses it.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
