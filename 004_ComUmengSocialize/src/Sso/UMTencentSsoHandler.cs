/*
 * Binds an abstract Java single-sign-on handler subclass. It makes concrete JNI calls for
 * isClientInstalled, authorizeCallBack, createNewPlatform and shareTo, and leaves the other
 * inherited members, plus InitResource, abstract. Each of these four members follows one path:
 * resolve and cache a method ID against this class's Java class, pack any arguments into a stack
 * JValue array, then make a virtual call or a nonvirtual call. The nonvirtual call on
 * ThresholdClass is used when the runtime type differs from ThresholdType. The new
 * java_class_handle and class_ref hide the base pair so every lookup here targets this Java class
 * instead of the base one.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Sso
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMTencentSsoHandler", DoNotGenerateAcw=true)]
	public abstract partial class UMTencentSsoHandler : global::Com.Umeng.Socialize.Sso.UMSsoHandler {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides UMSsoHandler.class_ref. The method IDs below are resolved against this class, so
		/// they find methods it declares or inherits.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/UMTencentSsoHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMTencentSsoHandler); }
		}

		protected UMTencentSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isClientInstalled;
		public override unsafe bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				// The first call caches the ID in the static field, and later calls on any
				// instance skip GetMethodID.
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");

				// A virtual call lets Java dispatch to the most derived implementation. A managed
				// subclass whose override calls base would then reach its own override again. For
				// any other runtime type, the nonvirtual call therefore pins the implementation in
				// ThresholdClass, and looks its method ID up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClientInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClientInstalled", "()Z"));
			}
		}

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override unsafe void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			// Three stack JValues hold the two ints and the Intent in JNI parameter order,
			// matching the (IILandroid/content/Intent;)V signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// Same dispatch choice as IsClientInstalled, but nothing is returned.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authorizeCallBack_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizeCallBack", "(IILandroid/content/Intent;)V"), __args);
		}

		static IntPtr id_createNewPlatform;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='createNewPlatform' and count(parameter)=0]"
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override unsafe global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");

			// In both branches the returned local reference goes to GetObject with
			// TransferLocalRef, so the resulting wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod  (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='initResource' and count(parameter)=0]"
		[Register ("initResource", "()V", "GetInitResourceHandler")]
		protected abstract void InitResource ();

		static IntPtr id_shareTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override unsafe bool ShareTo ()
		{
			// Cached like the other IDs. Being static, it is shared by all instances of every
			// subclass.
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shareTo);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareTo", "()Z"));
		}
	}
}
