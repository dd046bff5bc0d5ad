/*
 * Exposes a Java class to C# through JNI, so C# code can call its constructors and methods and C#
 * subclasses can override them. Each member finds and caches a Java method ID the first time it is
 * used, then calls that method on the object in Handle. Every overridable member also has a cached
 * delegate and an n_ static callback. Java uses these to call back into the managed object, so an
 * override written in C# runs when Java calls the method. The class reference, the method IDs and
 * the delegates are static fields shared by all instances.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Controller;
using Com.Umeng.Socialize.Bean;

namespace Com.Umeng.Socialize.Sso
{
	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is generated for this type itself; only managed subclasses get one.
	/// </summary>
	[Register ("com/umeng/socialize/sso/SinaSsoHandler", DoNotGenerateAcw=true)]
	public class SinaSsoHandler : UMSsoHandler
	{
		/// <summary>
		/// Holds the JNI class reference. It starts as IntPtr.Zero and is filled in by FindClass
		/// the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the field by ref, so the class lookup is done once and later reads
		/// return the stored reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/SinaSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType to choose how to call Java. When they
		/// differ, it uses ThresholdClass to make a nonvirtual call to this Java class's own
		/// method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SinaSsoHandler); }
		}

		/// <summary>
		/// Used by the runtime when wrapping a Java object that already exists. transfer says
		/// whether this wrapper takes over the JNI reference it is given or only borrows it.
		/// </summary>
		protected SinaSsoHandler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor. It is looked up only on the
		/// path where the exact type is SinaSsoHandler.
		/// </summary>
		static IntPtr id_ctor;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[Register (".ctor", "()V", "")]
		public SinaSsoHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, for example
			// when Java created the object first. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// A managed subclass must get an instance of its own Java wrapper class, not of
				// this class. Otherwise Java calls would never reach the subclass's overrides, so
				// the instance is created from GetType() and the constructor signature.
				if (GetType () != typeof (SinaSsoHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Handle must be set before this step, because FinishCreateInstance runs the
					// Java constructor on the object that StartCreateInstance allocated.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Looks up the constructor ID on first use only; later constructions reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes the wrapper take over the local reference returned by
				// StartCreateInstance, so the caller does not free it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID of the Java constructor that takes a Context. It is kept apart from
		/// id_ctor because the two signatures differ.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public SinaSsoHandler (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// Takes the same subclass path as the no-argument constructor, passing p0 as a
				// JValue both to allocation and to the Java constructor call.
				if (GetType () != typeof (SinaSsoHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}
				// Looks up the Context constructor ID on first use only.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for isClientInstalled. It is built once and reused
		/// for every later registration.
		/// </summary>
		static Delegate cb_isClientInstalled;
		/// <summary>
		/// Named as the third argument of the Register attribute on IsClientInstalled. The runtime
		/// calls it when a subclass overrides the property, to obtain the native callback.
		/// </summary>
		static Delegate GetIsClientInstalledHandler ()
		{
			if (cb_isClientInstalled == null)
				cb_isClientInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientInstalled);
			return cb_isClientInstalled;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for native__this without taking over
		/// the reference, then reads the property, which may be a C# override.
		/// </summary>
		static bool n_IsClientInstalled (IntPtr jnienv, IntPtr native__this)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClientInstalled;
		}

		static IntPtr id_isClientInstalled;
		public override bool IsClientInstalled {
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				// Looks up the Java method ID on the first read only.
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");

				// Example: a subclass MyHandler that does not override this property has GetType()
				// == MyHandler, which is not ThresholdType. It therefore makes a nonvirtual call
				// to this class's Java isClientInstalled. A virtual call would reach MyHandler's
				// Java wrapper, return through n_IsClientInstalled to this getter, and repeat
				// without end. The nonvirtual path looks up its method ID on every call rather
				// than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClientInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClientInstalled", "()Z"));
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getRequstCode.
		/// </summary>
		static Delegate cb_getRequstCode;
		static Delegate GetGetRequstCodeHandler ()
		{
			if (cb_getRequstCode == null)
				cb_getRequstCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequstCode);
			return cb_getRequstCode;
		}

		/// <summary>
		/// Entry point from Java that returns the int from RequstCode, so a C# override supplies
		/// the value Java receives.
		/// </summary>
		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}

		static IntPtr id_getRequstCode;
		public override int RequstCode {
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// Looks up the getRequstCode method ID on the first read only.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");

				// The int comes straight from the Java call on the exact type, or from the
				// nonvirtual call on a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRequstCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequstCode", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for authorize.
		/// </summary>
		static Delegate cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		static Delegate GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler ()
		{
			if (cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == null)
				cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_);
			return cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		}

		/// <summary>
		/// Java passes raw references for the Activity and the listener. Each one is wrapped with
		/// DoNotTransfer because Java still owns those references during the call.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override void Authorize (global::Android.App.Activity p0, SocializeListeners.IUMAuthListener p1)
		{
			// Looks up the authorize method ID on first use only.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");

			// The order of the JValue array must match the Java signature: the Activity first,
			// then the listener.
			JValue[] __args = new JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate that Java calls for authorizeCallBack.
		/// </summary>
		static Delegate cb_authorizeCallBack_IILandroid_content_Intent_;
		static Delegate GetAuthorizeCallBack_IILandroid_content_Intent_Handler ()
		{
			if (cb_authorizeCallBack_IILandroid_content_Intent_ == null)
				cb_authorizeCallBack_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AuthorizeCallBack_IILandroid_content_Intent_);
			return cb_authorizeCallBack_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints come from JNI as plain values. Only the Intent reference has to be wrapped
		/// as a managed object.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			// Looks up the authorizeCallBack method ID on first use only.
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");

			// Three arguments in signature order: int, int, then Intent.
			JValue[] __args = new JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authorizeCallBack_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizeCallBack", "(IILandroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate that Java calls for createNewPlatform.
		/// </summary>
		static Delegate cb_createNewPlatform;
		static Delegate GetCreateNewPlatformHandler ()
		{
			if (cb_createNewPlatform == null)
				cb_createNewPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateNewPlatform);
			return cb_createNewPlatform;
		}

		/// <summary>
		/// Returns the result to Java as a new local JNI reference. The managed CustomPlatform can
		/// therefore be passed back across the boundary.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}

		static IntPtr id_createNewPlatform;
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override CustomPlatform CreateNewPlatform ()
		{
			// Looks up the createNewPlatform method ID on first use only.
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");

			// TransferLocalRef makes GetObject take over the local reference returned by the Java
			// call. That reference is then released through the returned wrapper rather than by
			// this method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<CustomPlatform> (JNIEnv.CallObjectMethod (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate that Java calls for handleOnClick.
		/// </summary>
		static Delegate cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		static Delegate GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
		{
			if (cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
				cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_);
			return cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		}

		/// <summary>
		/// Each of the three Java references is wrapped with DoNotTransfer before the call reaches
		/// HandleOnClick, which a subclass may override.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CustomPlatform p0 = global::Java.Lang.Object.GetObject<CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			SocializeEntity p1 = global::Java.Lang.Object.GetObject<SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override void HandleOnClick (CustomPlatform p0, SocializeEntity p1, SocializeListeners.ISnsPostListener p2)
		{
			// Looks up the handleOnClick method ID on first use only.
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");

			// Arguments go in signature order: the platform, the entity, then the post listener.
			JValue[] __args = new JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate that Java calls for sendReport.
		/// </summary>
		static Delegate cb_sendReport_Z;
		static Delegate GetSendReport_ZHandler ()
		{
			if (cb_sendReport_Z == null)
				cb_sendReport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SendReport_Z);
			return cb_sendReport_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value and goes straight to SendReport.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}

		static IntPtr id_sendReport_Z;
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override void SendReport (bool p0)
		{
			// Looks up the sendReport method ID on first use only.
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");

			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendReport_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReport", "(Z)V"), __args);
		}

		/// <summary>
		/// Caches the delegate that Java calls for shareTo.
		/// </summary>
		static Delegate cb_shareTo;
		static Delegate GetShareToHandler ()
		{
			if (cb_shareTo == null)
				cb_shareTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShareTo);
			return cb_shareTo;
		}

		/// <summary>
		/// Entry point from Java. It returns whatever ShareTo returns, so an override decides the
		/// result Java sees.
		/// </summary>
		static bool n_ShareTo (IntPtr jnienv, IntPtr native__this)
		{
			SinaSsoHandler __this = global::Java.Lang.Object.GetObject<SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareTo ();
		}

		static IntPtr id_shareTo;
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override bool ShareTo ()
		{
			// Looks up the shareTo method ID on first use only.
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");

			// Uses the same split as the other members: a virtual call for the exact type, and a
			// nonvirtual call for subclasses so the Java implementation runs without calling back
			// into managed code.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shareTo);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareTo", "()Z"));
		}
	}
}
