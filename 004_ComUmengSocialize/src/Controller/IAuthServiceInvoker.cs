/*
 * Lets managed code call, through JNI, a Java object that implements the AuthService interface.
 * The constructor first checks that the handle is an instance of that interface, then keeps a
 * global reference to the object's concrete class in class_ref. On first use, each method looks up
 * its Java method ID in class_ref and caches it in an instance field. It then packs its arguments
 * into a stack-allocated JValue array in signature order and makes a void call. Array arguments
 * become temporary Java local references that are deleted after the call. Dispose releases
 * class_ref before the base class releases the object itself.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw keeps a Java callable wrapper
	/// from being produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/AuthService", DoNotGenerateAcw=true)]
	internal class IAuthServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.IAuthService
	{
		/// <summary>
		/// Resolved once when the type is initialised; only Validate uses it, to test handles
		/// against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/AuthService");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, owned by this instance.
		/// Every method ID below is looked up against it, not against the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the wrapper typed as IAuthService. transfer
		/// decides who owns handle afterwards.
		/// </summary>
		public static new IAuthService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper is built. The message names the handle's actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.AuthService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal and then zeroes it. A second Dispose
		/// therefore skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame. It is promoted to a global reference for class_ref, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class held in class_ref as the Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAuthServiceInvoker); }
		}

		/// <summary>
		/// Method IDs are instance fields, so each new invoker repeats the lookup once; zero means
		/// not looked up yet.
		/// </summary>
		IntPtr id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		public unsafe void CheckTokenExpired (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2)
		{
			// The signature string must match the Java method exactly, including the $ that marks
			// the nested listener type; a mismatch makes GetMethodID fail.
			if (id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == IntPtr.Zero)
				id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNIEnv.GetMethodID (class_ref, "checkTokenExpired", "(Landroid/content/Context;[Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V");
			// Builds a Java array from p1 as a local reference. It is deleted only after the call
			// returns, because the Java method reads it during the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Three slots in signature order: context, the converted platform array, listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_deleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// All three arguments are already Java-backed wrappers, so they go straight into JValues
		/// and nothing needs freeing afterwards.
		/// </summary>
		public unsafe void DeleteOauth (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_deleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_deleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "deleteOauth", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_deleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		/// <summary>
		/// Same shape as DeleteOauth but with an auth listener in the last slot; the void JNI call
		/// gives no result back to the caller.
		/// </summary>
		public unsafe void DoOauthVerify (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2)
		{
			if (id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "doOauthVerify", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
		}

		IntPtr id_getPlatformKeys_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		/// <summary>
		/// Two parameters, so only two JValue slots are allocated; the slot count must equal the
		/// number of parameters in the signature.
		/// </summary>
		public unsafe void GetPlatformKeys (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p1)
		{
			if (id_getPlatformKeys_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == IntPtr.Zero)
				id_getPlatformKeys_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNIEnv.GetMethodID (class_ref, "getPlatformKeys", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getPlatformKeys_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_, __args);
		}

		IntPtr id_uploadToken_Landroid_content_Context_Lcom_umeng_socialize_bean_UMToken_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// The token object is passed as its Java wrapper, so nothing is converted or freed here.
		/// </summary>
		public unsafe void UploadToken (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.UMToken p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_uploadToken_Landroid_content_Context_Lcom_umeng_socialize_bean_UMToken_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_uploadToken_Landroid_content_Context_Lcom_umeng_socialize_bean_UMToken_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "uploadToken", "(Landroid/content/Context;Lcom/umeng/socialize/bean/UMToken;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_uploadToken_Landroid_content_Context_Lcom_umeng_socialize_bean_UMToken_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

	}
}
