/*
 * Lets managed code drive, through JNI, a Java object that implements the UMSocialService
 * interface, covering sharing, login, comments, likes, listeners and configuration. The
 * constructor checks the handle against the interface and keeps a global reference to the object's
 * concrete class in class_ref. Dispose frees that reference before the base releases the object.
 * Every method and property looks up its Java method ID in that class on first use and caches it
 * in its own instance field, then calls into Java with its arguments packed in a stack-allocated
 * JValue array. Strings and arrays become Java local references that are deleted once the call
 * returns. Boolean results come straight from CallBooleanMethod, and object results are wrapped
 * with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	/// <summary>
	/// Binds the invoker to the Java UMSocialService interface name without producing a Java
	/// callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/UMSocialService", DoNotGenerateAcw=true)]
	internal class IUMSocialServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.IUMSocialService
	{
		/// <summary>
		/// The interface class, found once at type initialisation; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/UMSocialService");

		/// <summary>
		/// Owned global reference to the concrete class of the wrapped object. It is the class
		/// passed to every GetMethodID call below, and it is freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject to hand back the wrapper typed as IUMSocialService; transfer
		/// decides ownership of handle.
		/// </summary>
		public static new IUMSocialService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUMSocialService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of another Java type fails with
		/// InvalidCastException before the wrapper owns it. The message names the handle's real
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.UMSocialService"));
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it, so disposing twice never deletes the same global
		/// reference again; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUMSocialServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass would be invalid after this native frame, so
			// a global copy is kept in class_ref and the local one freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the concrete Java class held in class_ref rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed type matching ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IUMSocialServiceInvoker); }
		}

		/// <summary>
		/// Each ID field starts at zero and is filled on first use. Because the fields belong to
		/// the instance, a second invoker for the same Java object does its own lookups.
		/// </summary>
		IntPtr id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_;
		/// <summary>
		/// params lets callers list the strings inline: Follow(ctx, platform, listener, "a", "b")
		/// sends a two-element Java String array in slot 3, while passing no trailing strings sends
		/// an empty array.
		/// </summary>
		public unsafe void Follow (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params string[] p3)
		{
			// The signature ends in [Ljava/lang/String;, which must stay in step with the string
			// array built below.
			if (id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ == IntPtr.Zero)
				id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "follow", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Ljava/lang/String;)V");
			// Converted before the slots are filled and deleted only after the call, because Java
			// reads the array during it.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Here the listener comes before the platform, the reverse of GetPlatformInfo below, and
		/// the slot order follows the getFriends signature exactly.
		/// </summary>
		IntPtr id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		public unsafe void GetFriends (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener p1, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2)
		{
			if (id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "getFriends", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			// Three slots, and no conversion: the context, listener and platform all pass as their
			// Java objects.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
		}

		IntPtr id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		/// <summary>
		/// Platform and data listener pass as their Java objects; the void call returns nothing to
		/// the caller.
		/// </summary>
		public unsafe void GetPlatformInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2)
		{
			if (id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == IntPtr.Zero)
				id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNIEnv.GetMethodID (class_ref, "getPlatformInfo", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V");
			// Slots run context, platform, listener, matching the descriptor order in
			// getPlatformInfo's signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_, __args);
		}

		IntPtr id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_;
		/// <summary>
		/// Two parameters and two slots; nothing is converted, so nothing is freed.
		/// </summary>
		public unsafe void GetUserInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener p1)
		{
			if (id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ == IntPtr.Zero)
				id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_, __args);
		}

		IntPtr id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// Same two-slot shape as GetUserInfo, with a client listener as the second argument.
		/// </summary>
		public unsafe void InitEntity (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "initEntity", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		/// <summary>
		/// Returns the Java boolean from registerListener as it is. This overload and the int
		/// overload below keep separate IDs, since only their signatures tell them apart.
		/// </summary>
		public unsafe bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0)
		{
			// The listener type is a nested Java type, which the signature writes with $ between
			// the outer and inner class names.
			if (id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == IntPtr.Zero)
				id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_, __args);
		}

		IntPtr id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I;
		/// <summary>
		/// Overload with an extra int argument, looked up under the signature ending in I)Z.
		/// </summary>
		public unsafe bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0, int p1)
		{
			if (id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I == IntPtr.Zero)
				id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod  (Handle, id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I, __args);
		}

		IntPtr id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_;
		/// <summary>
		/// Platform-specific overload: slot 0 takes the platform object, and slot 1 a new Java
		/// string made from p1.
		/// </summary>
		public unsafe void SetAppWebSite (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, string p1)
		{
			if (id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppWebSite", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_, __args);
			// The string's local reference is released only after setAppWebSite has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_setAppWebSite_Ljava_lang_String_;
		/// <summary>
		/// Overload without a platform, so the converted string sits alone in slot 0 and is freed
		/// after the call.
		/// </summary>
		public unsafe void SetAppWebSite (string p0)
		{
			if (id_setAppWebSite_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppWebSite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppWebSite", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAppWebSite_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_setCustomId_Ljava_lang_String_;
		/// <summary>
		/// SetCustomId, SetEntityName and SetShareContent share one shape: convert the single
		/// string, make the call, then free the local reference.
		/// </summary>
		public unsafe void SetCustomId (string p0)
		{
			if (id_setCustomId_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomId", "(Ljava/lang/String;)V");
			// NewString gives a local reference that lives until the DeleteLocalRef two steps
			// later.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCustomId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_setEntityName_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern as SetCustomId, calling setEntityName instead.
		/// </summary>
		public unsafe void SetEntityName (string p0)
		{
			if (id_setEntityName_Ljava_lang_String_ == IntPtr.Zero)
				id_setEntityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEntityName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setEntityName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		/// <summary>
		/// The config object passes as it is. The Config setter below calls a different Java
		/// method, setConfig, with its own cached ID.
		/// </summary>
		public unsafe void SetGlobalConfig (global::Com.Umeng.Socialize.Bean.SocializeConfig p0)
		{
			if (id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == IntPtr.Zero)
				id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNIEnv.GetMethodID (class_ref, "setGlobalConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_, __args);
		}

		IntPtr id_setShareContent_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern, calling setShareContent; the string is freed after the call.
		/// </summary>
		public unsafe void SetShareContent (string p0)
		{
			if (id_setShareContent_Ljava_lang_String_ == IntPtr.Zero)
				id_setShareContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShareContent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShareContent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_setShareImage_Lcom_umeng_socialize_media_UMImage_;
		/// <summary>
		/// The image passes as its Java wrapper in the one slot, with nothing to free.
		/// </summary>
		public unsafe void SetShareImage (global::Com.Umeng.Socialize.Media.UMImage p0)
		{
			if (id_setShareImage_Lcom_umeng_socialize_media_UMImage_ == IntPtr.Zero)
				id_setShareImage_Lcom_umeng_socialize_media_UMImage_ = JNIEnv.GetMethodID (class_ref, "setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShareImage_Lcom_umeng_socialize_media_UMImage_, __args);
		}

		IntPtr id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_;
		/// <summary>
		/// Returns the boolean from setShareMedia. The argument is typed as an interface but passes
		/// through a JValue the same way as class-typed wrappers.
		/// </summary>
		public unsafe bool SetShareMedia (global::Com.Umeng.Socialize.Media.IUMediaObject p0)
		{
			if (id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ == IntPtr.Zero)
				id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ = JNIEnv.GetMethodID (class_ref, "setShareMedia", "(Lcom/umeng/socialize/media/UMediaObject;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_, __args);
		}

		IntPtr id_setShareType_Lcom_umeng_socialize_bean_ShareType_;
		/// <summary>
		/// The share type passes as its Java object in the single slot.
		/// </summary>
		public unsafe void SetShareType (global::Com.Umeng.Socialize.Bean.ShareType p0)
		{
			if (id_setShareType_Lcom_umeng_socialize_bean_ShareType_ == IntPtr.Zero)
				id_setShareType_Lcom_umeng_socialize_bean_ShareType_ = JNIEnv.GetMethodID (class_ref, "setShareType", "(Lcom/umeng/socialize/bean/ShareType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShareType_Lcom_umeng_socialize_bean_ShareType_, __args);
		}

		IntPtr id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		/// <summary>
		/// Counterpart of the one-argument RegisterListener: it passes the same listener type and
		/// returns the Java boolean from unregisterListener.
		/// </summary>
		public unsafe bool UnregisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0)
		{
			if (id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == IntPtr.Zero)
				id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_, __args);
		}

		/// <summary>
		/// The getter and setter keep separate IDs because they map to two Java methods, getConfig
		/// and setConfig.
		/// </summary>
		IntPtr id_getConfig;
		IntPtr id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		public unsafe global::Com.Umeng.Socialize.Bean.SocializeConfig Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/umeng/socialize/bean/SocializeConfig;");
				// The object returned by getConfig arrives as a local reference, which GetObject
				// takes over through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == IntPtr.Zero)
					id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V");
				JValue* __args = stackalloc JValue [1];
				// value, the implicit setter argument, fills the only slot.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_, __args);
			}
		}

		/// <summary>
		/// Read-only property; each read calls getEntity again and wraps the new local reference it
		/// returns.
		/// </summary>
		IntPtr id_getEntity;
		public unsafe global::Com.Umeng.Socialize.Bean.SocializeEntity Entity {
			get {
				if (id_getEntity == IntPtr.Zero)
					id_getEntity = JNIEnv.GetMethodID (class_ref, "getEntity", "()Lcom/umeng/socialize/bean/SocializeEntity;");
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (JNIEnv.CallObjectMethod  (Handle, id_getEntity), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_hasShareContent;
		public unsafe bool HasShareContent {
			// Calls hasShareContent on every read; only the method ID is kept.
			get {
				if (id_hasShareContent == IntPtr.Zero)
					id_hasShareContent = JNIEnv.GetMethodID (class_ref, "hasShareContent", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasShareContent);
			}
		}

		IntPtr id_hasShareImage;
		/// <summary>
		/// Same pattern as HasShareContent, asking hasShareImage on each read.
		/// </summary>
		public unsafe bool HasShareImage {
			get {
				if (id_hasShareImage == IntPtr.Zero)
					id_hasShareImage = JNIEnv.GetMethodID (class_ref, "hasShareImage", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasShareImage);
			}
		}

		/// <summary>
		/// CheckTokenExpired through UploadToken use the same signatures and bodies as the auth
		/// invoker's members, but keep their own IDs on this instance.
		/// </summary>
		IntPtr id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		public unsafe void CheckTokenExpired (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2)
		{
			if (id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == IntPtr.Zero)
				id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNIEnv.GetMethodID (class_ref, "checkTokenExpired", "(Landroid/content/Context;[Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V");
			// The platform array is built for this call and deleted after it, just as in the auth
			// invoker.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_checkTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_deleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// All three arguments pass as Java objects, and nothing is freed.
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
		/// Three slots, with context, platform and auth listener in signature order.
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
		/// Two-slot call with context and data listener.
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
		/// The token object passes directly in slot 1.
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

		IntPtr id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J;
		/// <summary>
		/// Reads comments through the given listener; the long p2 goes in slot 2.
		/// </summary>
		public unsafe void GetComments (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener p1, long p2)
		{
			if (id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J == IntPtr.Zero)
				id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J = JNIEnv.GetMethodID (class_ref, "getComments", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener;J)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 is sent as a Java long to match the J in the signature.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J, __args);
		}

		IntPtr id_openComment_Landroid_content_Context_Z;
		/// <summary>
		/// Context plus flag; the bool is sent as a JNI boolean for the Z in openComment's
		/// signature.
		/// </summary>
		public unsafe void OpenComment (global::Android.Content.Context p0, bool p1)
		{
			if (id_openComment_Landroid_content_Context_Z == IntPtr.Zero)
				id_openComment_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "openComment", "(Landroid/content/Context;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openComment_Landroid_content_Context_Z, __args);
		}

		IntPtr id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
		/// <summary>
		/// As in PostShareMulti, the trailing platforms arrive as a params array and go to Java as
		/// one array in slot 3. PostComment(ctx, comment, listener, a) sends a one-element array.
		/// </summary>
		public unsafe void PostComment (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.UMComment p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p3)
		{
			if (id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "postComment", "(Landroid/content/Context;Lcom/umeng/socialize/bean/UMComment;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
			// The platform array's local reference is freed after postComment returns.
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// LikeChange, PostLike and PostUnLike each pass only a context and a client listener, so
		/// nothing is converted.
		/// </summary>
		public unsafe void LikeChange (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "likeChange", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// Same two-slot shape as LikeChange, calling postLike.
		/// </summary>
		public unsafe void PostLike (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "postLike", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// Same two-slot shape again, calling postUnLike.
		/// </summary>
		public unsafe void PostUnLike (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "postUnLike", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		/// <summary>
		/// DirectShare through IsOpenShareBoard repeat the share invoker's members with the same
		/// signatures, again with IDs held per instance.
		/// </summary>
		IntPtr id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void DirectShare (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "directShare", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_directShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
		}

		IntPtr id_dismissShareBoard;
		/// <summary>
		/// No arguments, so the call is made without a JValue array.
		/// </summary>
		public unsafe void DismissShareBoard ()
		{
			if (id_dismissShareBoard == IntPtr.Zero)
				id_dismissShareBoard = JNIEnv.GetMethodID (class_ref, "dismissShareBoard", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dismissShareBoard);
		}

		IntPtr id_openShare_Landroid_app_Activity_Z;
		/// <summary>
		/// Bool overload of openShare; its ID is separate from the listener overload below.
		/// </summary>
		public unsafe void OpenShare (global::Android.App.Activity p0, bool p1)
		{
			if (id_openShare_Landroid_app_Activity_Z == IntPtr.Zero)
				id_openShare_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "openShare", "(Landroid/app/Activity;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openShare_Landroid_app_Activity_Z, __args);
		}

		IntPtr id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		/// <summary>
		/// Listener overload of openShare, selected only by its signature string.
		/// </summary>
		public unsafe void OpenShare (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p1)
		{
			if (id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "openShare", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
		}

		IntPtr id_postShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		/// <summary>
		/// Three-argument PostShare with no string and nothing to free.
		/// </summary>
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
			// Slot 1 holds a new Java string that is deleted once postShare returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_postShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShareByCustomPlatform (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.UMShareMsg p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4)
		{
			if (id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShareByCustomPlatform", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/UMShareMsg;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Both strings are converted up front into slots 1 and 2 and freed, in order, after
			// the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_postShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		public unsafe void PostShareByID (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4)
		{
			if (id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_postShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "postShareByID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Same two-string handling as PostShareByCustomPlatform, with a platform object in
			// slot 3.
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
		public unsafe void PostShareMulti (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p1, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p2)
		{
			if (id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "postShareMulti", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			// The params platform array becomes one Java array in slot 2, freed after the call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_postShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_setShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_;
		/// <summary>
		/// The board listener passes as its Java object in a single slot.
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
		/// Context-only call; ShareSms below has the same shape.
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
			// The string and the byte array become local references for slots 2 and 3 and are
			// freed after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_shareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB;
		public unsafe void ShareTo (global::Android.App.Activity p0, string p1, byte[] p2)
		{
			if (id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_shareTo_Landroid_app_Activity_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "shareTo", "(Landroid/app/Activity;Ljava/lang/String;[B)V");
			// Overload without a platform: its string and byte array fill slots 1 and 2.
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
		/// Read each time through isOpenShareBoard, so the result reflects the Java side at the
		/// moment of the read.
		/// </summary>
		public unsafe bool IsOpenShareBoard {
			get {
				if (id_isOpenShareBoard == IntPtr.Zero)
					id_isOpenShareBoard = JNIEnv.GetMethodID (class_ref, "isOpenShareBoard", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenShareBoard);
			}
		}

		/// <summary>
		/// The two Login overloads share a Java name and are told apart only by their second
		/// parameter type, a platform or an account.
		/// </summary>
		IntPtr id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		public unsafe void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// The account object passes as its Java wrapper in slot 1, with nothing to free.
		/// </summary>
		public unsafe void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SnsAccount p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsAccount;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// Context and listener only; nothing is converted or freed.
		/// </summary>
		public unsafe void Loginout (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "loginout", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_openUserCenter_Landroid_content_Context_arrayI;
		/// <summary>
		/// With params int, OpenUserCenter(ctx, 1, 2) sends a two-element Java int array matching
		/// [I, and calling with no numbers sends an empty array.
		/// </summary>
		public unsafe void OpenUserCenter (global::Android.Content.Context p0, params int[] p1)
		{
			if (id_openUserCenter_Landroid_content_Context_arrayI == IntPtr.Zero)
				id_openUserCenter_Landroid_content_Context_arrayI = JNIEnv.GetMethodID (class_ref, "openUserCenter", "(Landroid/content/Context;[I)V");
			// The managed ints become a Java int array held as a local reference until after the
			// call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_openUserCenter_Landroid_content_Context_arrayI, __args);
			// Freed once openUserCenter has returned, so repeated calls leave no local references
			// behind.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_;
		/// <summary>
		/// The listener here is a class type rather than an interface, but it still passes as its
		/// Java object in slot 1.
		/// </summary>
		public unsafe void ShowLoginDialog (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.LoginListener p1)
		{
			if (id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ == IntPtr.Zero)
				id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ = JNIEnv.GetMethodID (class_ref, "showLoginDialog", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_, __args);
		}

	}
}
