/*
 * Declares the .NET side of an abstract Java single-sign-on handler, and all of its bound Java
 * methods are abstract here. Behaviour comes from subclasses that make the JNI calls or implement
 * the methods in managed code. Each member carries a Register attribute giving its Java name, its
 * JNI signature and the name of a handler method, which the runtime uses to route Java calls into
 * a managed override. The members describe checking for an installed client and reading a request
 * code. They then cover Authorize with an Activity and listener, AuthorizeCallBack taking two ints
 * and an Intent, and ShareTo.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Sso
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMSsoHandler", DoNotGenerateAcw=true)]
	public abstract partial class UMSsoHandler : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily through the ref overload of FindClass, which stores the class handle in
		/// java_class_handle so later reads reuse it. UMTencentSsoHandler hides this pair with its
		/// own so that its lookups target its own Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/UMSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and .NET type this
		/// binding level stands for. A derived binding overrides both, and its nonvirtual calls use
		/// its own ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMSsoHandler); }
		}

		/// <summary>
		/// Used when the Java object already exists. The handle and its ownership mode go straight
		/// to Java.Lang.Object, which takes the reference according to that mode.
		/// </summary>
		protected UMSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Abstract getter over Java isClientInstalled()Z. UMTencentSsoHandler shows one concrete
		/// version, which makes the JNI call.
		/// </summary>
		public abstract bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")] get;
		}

		/// <summary>
		/// Binds Java getRequstCode() returning an int. The Register name and signature must match
		/// the Java method exactly, or the runtime cannot connect a managed override to it.
		/// </summary>
		public abstract int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public abstract void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public abstract void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='createNewPlatform' and count(parameter)=0]"
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected abstract global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='handleOnClick' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.bean.CustomPlatform'] and parameter[2][@type='com.umeng.socialize.bean.SocializeEntity'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected abstract void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='sendReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected abstract void SendReport (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public abstract bool ShareTo ();
	}
}
