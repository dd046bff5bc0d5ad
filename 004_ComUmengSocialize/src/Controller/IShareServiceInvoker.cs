/*
 * Lets managed code call, through JNI, a Java object that implements the ShareService interface.
 * The constructor checks the handle's type and keeps a global reference to its concrete class. On
 * first use, each method looks up a method ID in that class and caches it, then packs its
 * arguments into a stack-allocated JValue array and makes the call. The overloaded forms of
 * OpenShare, PostShare and ShareTo each keep a separate cached ID, because Java tells them apart
 * only by signature. Strings and arrays are turned into Java local references before the call and
 * deleted after it. Other arguments pass as the Java objects they already wrap.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	/// <summary>
	/// Registers this invoker against the Java ShareService interface name. DoNotGenerateAcw stops
	/// a Java callable wrapper from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/ShareService", DoNotGenerateAcw=true)]
	internal class IShareServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.IShareService
	{
		/// <summary>
		/// Interface class handle, resolved once at type initialisation and used only to type-check
		/// handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/ShareService");

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and released in Dispose, and every method ID is looked up in it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for handle typed as IShareService, hiding the base method of the
		/// same name.
		/// </summary>
		public static new IShareService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IShareService> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor's arguments. A handle that is not a ShareService
		/// therefore throws InvalidCastException, naming its real class, before the base class
		/// takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.ShareService"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes it before the base releases the object
		/// handle. The zero check makes a second call harmless for this reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShareServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses Handle, which the base constructor has just set, to get the concrete class. The
			// local reference returned is promoted to global and then freed, since local
			// references end with the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class in class_ref, not the interface class, as the Java class
		/// behind this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IShareServiceInvoker); }
		}

		/// <summary>
		/// Each cached ID is an instance field, so a new invoker for the same Java object looks it
		/// up again on its first call.
		/// </summary>
		IntPtr id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void DirectShare (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			// Looks the method up in the concrete class by name and full JNI signature. The
			// descriptors list context, platform and listener in the Java parameter order.
			if (id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "directShare", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Three slots for three parameters. The wrapped objects go in as they are, so nothing
			// needs freeing after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
		}

		IntPtr id_dismissShareBoard;
		public unsafe void DismissShareBoard ()
		{
			// A no-argument void method needs no JValue array, so the overload of CallVoidMethod
			// without arguments is used.
			if (id_dismissShareBoard == IntPtr.Zero)
				id_dismissShareBoard = JNIEnv.GetMethodID (class_ref, "dismissShareBoard", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dismissShareBoard);
		}

		/// <summary>
		/// Kept apart from the listener overload below, because the two openShare methods differ
		/// only in their second parameter type.
		/// </summary>
		IntPtr id_openShare_Landroid_app_Activity_Z;
		public unsafe void OpenShare (global::Android.App.Activity p0, bool p1)
		{
			if (id_openShare_Landroid_app_Activity_Z == IntPtr.Zero)
				id_openShare_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "openShare", "(Landroid/app/Activity;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The bool is sent as a JNI boolean to match the Z in the signature.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openShare_Landroid_app_Activity_Z, __args);
		}

		IntPtr id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void OpenShare (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p1)
		{
			// Same Java method name as the bool overload; only the signature string selects this
			// listener form.
			if (id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "openShare", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
		}

		/// <summary>
		/// The first of two PostShare overloads, each with its own ID. This one passes only
		/// context, platform and listener.
		/// </summary>
		IntPtr id_postShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShare (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_postShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShare", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_postShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
		}

		IntPtr id_postShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShare (global::Android.Content.Context p0, string p1, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p3)
		{
			if (id_postShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShare", "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// p1 becomes a new Java string held as a local reference. The Java method needs it
			// during the call, so it is freed only after CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four slots in signature order: context, the converted string, platform, listener.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_postShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			// Freeing the local reference here keeps repeated calls from filling the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShareByCustomPlatform (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.UMShareMsg p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4)
		{
			if (id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShareByCustomPlatform", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/UMShareMsg;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Both strings are converted before the JValue array is filled, so slots 1 and 2 hold
			// the new Java strings. Calling with p1 "a" and p2 "b" sends two fresh Java strings
			// and deletes both afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			// The two local string references are freed in the order they were made, after the
			// Java method has finished with them.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Same conversion and clean-up as PostShareByCustomPlatform, but slot 3 carries a platform
		/// constant instead of a message object.
		/// </summary>
		IntPtr id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShareByID (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4)
		{
			if (id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShareByID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
		/// <summary>
		/// With params, PostShareMulti(ctx, listener, a, b) arrives as a two-element managed array
		/// and is sent as a two-element Java array, matching the [ in the signature. With no
		/// platforms, an empty array is sent.
		/// </summary>
		public unsafe void PostShareMulti (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p1, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p2)
		{
			if (id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "postShareMulti", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
			// The Java array is a local reference made only for this call, and it is freed once
			// the call returns.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_setShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_;
		/// <summary>
		/// One argument and one slot; the board listener passes as its Java object.
		/// </summary>
		public unsafe void SetShareBoardListener (global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener p0)
		{
			if (id_setShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_ == IntPtr.Zero)
				id_setShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_ = JNIEnv.GetMethodID (class_ref, "setShareBoardListener", "(Lcom/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_, __args);
		}

		IntPtr id_shareEmail_Landroid_content_Context_;
		/// <summary>
		/// ShareEmail and ShareSms below have the same shape: a context is the sole argument and
		/// nothing is converted.
		/// </summary>
		public unsafe void ShareEmail (global::Android.Content.Context p0)
		{
			if (id_shareEmail_Landroid_content_Context_ == IntPtr.Zero)
				id_shareEmail_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "shareEmail", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_shareEmail_Landroid_content_Context_, __args);
		}

		IntPtr id_shareSms_Landroid_content_Context_;
		public unsafe void ShareSms (global::Android.Content.Context p0)
		{
			if (id_shareSms_Landroid_content_Context_ == IntPtr.Zero)
				id_shareSms_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "shareSms", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_shareSms_Landroid_content_Context_, __args);
		}

		IntPtr id_shareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayB;
		public unsafe void ShareTo (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, string p2, byte[] p3)
		{
			if (id_shareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_shareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "shareTo", "(Landroid/app/Activity;Lcom/umeng/socialize/bean/SHARE_MEDIA;Ljava/lang/String;[B)V");
			// Converts the string and the byte array to Java local references before building the
			// four slots; slot 1 takes the platform object directly.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A byte[] becomes a Java byte array, matching [B in the signature.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_shareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayB, __args);
			// Both temporaries are released after the call, while the activity and platform
			// objects stay with their wrappers.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB;
		/// <summary>
		/// Overload without a platform: its string and byte array are converted into slots 1 and 2
		/// and freed in the same way.
		/// </summary>
		public unsafe void ShareTo (global::Android.App.Activity p0, string p1, byte[] p2)
		{
			if (id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "shareTo", "(Landroid/app/Activity;Ljava/lang/String;[B)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_isOpenShareBoard;
		/// <summary>
		/// Asks the Java object on every read; only the method ID is cached, never the value.
		/// </summary>
		public unsafe bool IsOpenShareBoard {
			get {
				if (id_isOpenShareBoard == IntPtr.Zero)
					id_isOpenShareBoard = JNIEnv.GetMethodID (class_ref, "isOpenShareBoard", "()Z");
				// CallBooleanMethod is used because the signature's return type is Z.
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenShareBoard);
			}
		}

	}
}
