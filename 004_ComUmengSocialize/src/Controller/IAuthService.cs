using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']"
	[Register ("com/umeng/socialize/controller/AuthService", "", "Com.Umeng.Socialize.Controller.IAuthServiceInvoker")]
	public interface IAuthService : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='checkTokenExpired' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA[]'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMDataListener']]"
		[Register ("checkTokenExpired", "(Landroid/content/Context;[Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V", "GetCheckTokenExpired_Landroid_content_Context_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, raldarix")]
		void CheckTokenExpired (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='deleteOauth' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("deleteOauth", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetDeleteOauth_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, raldarix")]
		void DeleteOauth (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='doOauthVerify' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("doOauthVerify", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetDoOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, raldarix")]
		void DoOauthVerify (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='getPlatformKeys' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMDataListener']]"
		[Register ("getPlatformKeys", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V", "GetGetPlatformKeys_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, raldarix")]
		void GetPlatformKeys (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='uploadToken' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.UMToken'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("uploadToken", "(Landroid/content/Context;Lcom/umeng/socialize/bean/UMToken;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetUploadToken_Landroid_content_Context_Lcom_umeng_socialize_bean_UMToken_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, raldarix")]
		void UploadToken (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.UMToken p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2);

	}
}
