/*
 * Binds a Java share-controller interface to C# so that managed code can open the share board,
 * post to one or several platforms, and send email or SMS through a Java object. Each member's
 * Register attribute gives the Java method name and its JNI signature. The connector string names
 * a handler on the invoker type, which the runtime uses when Java calls into a managed
 * implementation. Overloads such as OpenShare, PostShare and ShareTo share one Java name but
 * differ by signature. A C# params array maps to Java varargs, which is written as "[L...;" in the
 * signature.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']"
	[Register ("com/umeng/socialize/controller/ShareService", "", "Com.Umeng.Socialize.Controller.IShareServiceInvoker")]
	public interface IShareService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Bound as a read-only property because the Java method is an is-prefixed getter with no
		/// parameters. In the signature "()Z", the empty parentheses mean no arguments and Z means
		/// a Java boolean return. Because no setter is registered, an implementing class supplies
		/// only get. The other signatures in this interface follow the same JNI letters: V is void,
		/// [B is byte[], and Lpkg/Type; is an object. For example, "(Landroid/app/Activity;Z)V"
		/// takes an Activity and a boolean and returns nothing, which matches the first OpenShare
		/// overload.
		/// </summary>
		bool IsOpenShareBoard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='isOpenShareBoard' and count(parameter)=0]"
			[Register ("isOpenShareBoard", "()Z", "GetIsOpenShareBoardHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='directShare' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("directShare", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetDirectShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void DirectShare (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='dismissShareBoard' and count(parameter)=0]"
		[Register ("dismissShareBoard", "()V", "GetDismissShareBoardHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void DismissShareBoard ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='openShare' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='boolean']]"
		[Register ("openShare", "(Landroid/app/Activity;Z)V", "GetOpenShare_Landroid_app_Activity_ZHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void OpenShare (global::Android.App.Activity p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='openShare' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("openShare", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetOpenShare_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void OpenShare (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='postShare' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("postShare", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetPostShare_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void PostShare (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='postShare' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[4][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("postShare", "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetPostShare_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void PostShare (global::Android.Content.Context p0, string p1, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='postShareByCustomPlatform' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.umeng.socialize.bean.UMShareMsg'] and parameter[5][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("postShareByCustomPlatform", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/UMShareMsg;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetPostShareByCustomPlatform_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_UMShareMsg_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void PostShareByCustomPlatform (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.UMShareMsg p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='postShareByID' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[5][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("postShareByID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetPostShareByID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void PostShareByID (global::Android.Content.Context p0, string p1, string p2, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p3, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='postShareMulti' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.MulStatusListener'] and parameter[3][@type='com.umeng.socialize.bean.SHARE_MEDIA...']]"
		[Register ("postShareMulti", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetPostShareMulti_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void PostShareMulti (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p1, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='setShareBoardListener' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMShareBoardListener']]"
		[Register ("setShareBoardListener", "(Lcom/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener;)V", "GetSetShareBoardListener_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMShareBoardListener_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void SetShareBoardListener (global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='shareEmail' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("shareEmail", "(Landroid/content/Context;)V", "GetShareEmail_Landroid_content_Context_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void ShareEmail (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='shareSms' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("shareSms", "(Landroid/content/Context;)V", "GetShareSms_Landroid_content_Context_Handler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		void ShareSms (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='shareTo' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("shareTo", "(Landroid/app/Activity;Lcom/umeng/socialize/bean/SHARE_MEDIA;Ljava/lang/String;[B)V", "GetShareTo_Landroid_app_Activity_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_arrayBHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		[global::System.Obsolete ("deprecated")]
		void ShareTo (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, string p2, byte[] p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='shareTo' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("shareTo", "(Landroid/app/Activity;Ljava/lang/String;[B)V", "GetShareTo_Landroid_app_Activity_Ljava_lang_String_arrayBHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, raldarix")]
		[global::System.Obsolete ("deprecated")]
		void ShareTo (global::Android.App.Activity p0, string p1, byte[] p2);

	}
}
