/*
 * Lets managed code construct a Java sign-on handler class and call its request-code, authorize,
 * click, resource-init and report members, and lets Java call back into managed overrides of those
 * members. Each member follows one pattern: a JNI method ID looked up once and cached, a call that
 * dispatches virtually for this exact type and non-virtually for managed subclasses, and a static
 * connector delegate with an n_ method through which Java reaches the managed object. Every member
 * shares the class handle held in class_ref.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Sso {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/QZoneSsoHandler", DoNotGenerateAcw=true)]
	public class QZoneSsoHandler : global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler {

		/// <summary>
		/// Holds the Java class reference. It stays zero until class_ref is first read, when
		/// FindClass fills it through the ref parameter so later reads skip the lookup. The field
		/// hides the base field of the same name, so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/QZoneSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class's level in the hierarchy. Every member
		/// compares GetType() with ThresholdType to choose between a virtual and a non-virtual Java
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QZoneSsoHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected QZoneSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Method ID of the three-argument Java constructor. It is filled on the first direct
		/// construction of exactly this type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/constructor[@name='QZoneSsoHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe QZoneSsoHandler (global::Android.App.Activity p0, string p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the object is already bound to a Java instance, so building
			// another Java object would leave two; the constructor stops here instead.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references. The finally block deletes them on every
			// path out, including the early return taken for subclasses.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, in the same order as the Activity, String, String parameters of the
				// constructor signature; reordering them would pass wrong types to Java.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass needs its Java object to be an instance of the subclass's own
				// Java type. Creation therefore goes by GetType() and the signature, not by this
				// class's constructor ID.
				if (GetType () != typeof (QZoneSsoHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance yields the new reference,
					// SetHandle takes ownership of it, and only then does FinishCreateInstance run
					// the Java constructor on the bound handle.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// This direct path runs only when the object is exactly this type, so the cached
				// constructor ID of this class is the correct one.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Only the two string references created above are freed here. The Activity
				// reference in p0 belongs to its managed wrapper and is left alone.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached connector delegate that Java's native getRequstCode reaches through the handler
		/// name in the Register attribute on RequstCode. It is built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getRequstCode;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetRequstCode with JNINativeWrapper.CreateDelegate, so calls arriving from Java
		/// pass through the runtime's wrapper before reaching managed code.
		/// </summary>
		static Delegate GetGetRequstCodeHandler ()
		{
			if (cb_getRequstCode == null)
				cb_getRequstCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequstCode);
			return cb_getRequstCode;
		}

		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java receiver. DoNotTransfer leaves the reference
			// with the JNI call frame. Reading RequstCode then runs any managed override.
			global::Com.Umeng.Socialize.Sso.QZoneSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.QZoneSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}
#pragma warning restore 0169

		static IntPtr id_getRequstCode;
		public override unsafe int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// Looked up once and kept for every later read on any instance.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				try {

					// For an exact QZoneSsoHandler, CallIntMethod dispatches virtually in Java.
					// For a subclass whose override reads base.RequstCode, the non-virtual call
					// runs this class's Java getRequstCode instead of looping back into the
					// override. That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRequstCode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequstCode", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for authorize, created lazily by the handler method below and named
		/// in the Register attribute on Authorize.
		/// </summary>
		static Delegate cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
#pragma warning disable 0169
		static Delegate GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler ()
		{
			if (cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == null)
				cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_);
			return cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		}

		/// <summary>
		/// Entry point when Java calls authorize on an object with a managed peer. It rebuilds the
		/// receiver, the Activity and the listener from their JNI references, then calls the
		/// virtual Authorize.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Sso.QZoneSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.QZoneSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener parameter is an interface type, so GetObject yields a managed object
			// implementing IUMAuthListener for the Java listener reference.
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override unsafe void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			// Cached on first use; later calls reuse the ID without a class lookup.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// Two slots for the Activity and listener, in signature order. Each JValue carries the
			// Java handle of its wrapper.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {

				// The exact type dispatches virtually. A subclass calling base.Authorize gets this
				// class's Java implementation through the non-virtual call, avoiding recursion
				// into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for handleOnClick, cached after first creation like the other
		/// connectors in this class.
		/// </summary>
		static Delegate cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
#pragma warning disable 0169
		static Delegate GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
		{
			if (cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
				cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_);
			return cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		}

		/// <summary>
		/// Converts the platform, entity and post-listener references into managed objects, then
		/// calls the protected virtual HandleOnClick so a managed override receives them.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.QZoneSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.QZoneSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CustomPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/method[@name='handleOnClick' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.bean.CustomPlatform'] and parameter[2][@type='com.umeng.socialize.bean.SocializeEntity'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override unsafe void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			// The method ID is cached in a static field, so it is shared by every instance.
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Three slots matching the CustomPlatform, SocializeEntity and SnsPostListener
			// parameters, in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			try {

				// Same dispatch rule as the other members: virtual for the exact type, non-virtual
				// to this class's Java method for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for initResource, which has no parameters and so needs only the
		/// environment and receiver pointers.
		/// </summary>
		static Delegate cb_initResource;
#pragma warning disable 0169
		static Delegate GetInitResourceHandler ()
		{
			if (cb_initResource == null)
				cb_initResource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitResource);
			return cb_initResource;
		}

		/// <summary>
		/// Resolves the managed receiver and runs InitResource, reaching any managed override.
		/// </summary>
		static void n_InitResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.QZoneSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.QZoneSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitResource ();
		}
#pragma warning restore 0169

		static IntPtr id_initResource;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/method[@name='initResource' and count(parameter)=0]"
		[Register ("initResource", "()V", "GetInitResourceHandler")]
		protected override unsafe void InitResource ()
		{
			// With no arguments, the Java call below needs no JValue array.
			if (id_initResource == IntPtr.Zero)
				id_initResource = JNIEnv.GetMethodID (class_ref, "initResource", "()V");
			try {

				// For a subclass, a non-virtual call runs this class's Java initResource directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initResource);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initResource", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for sendReport. Its Action signature takes the boolean directly, with
		/// no object conversion.
		/// </summary>
		static Delegate cb_sendReport_Z;
#pragma warning disable 0169
		static Delegate GetSendReport_ZHandler ()
		{
			if (cb_sendReport_Z == null)
				cb_sendReport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SendReport_Z);
			return cb_sendReport_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is passed unchanged to the virtual
		/// SendReport.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Sso.QZoneSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.QZoneSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendReport_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='QZoneSsoHandler']/method[@name='sendReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override unsafe void SendReport (bool p0)
		{
			// Cached on first use, like the other method IDs in this class.
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			try {
				// One slot for the single boolean parameter in the (Z)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A subclass calling base.SendReport takes the non-virtual branch, so this class's
				// Java sendReport runs rather than the subclass override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendReport_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReport", "(Z)V"), __args);
			} finally {
			}
		}

	}
}
