using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='CommentService']"
	[Register ("com/umeng/socialize/controller/CommentService", "", "Com.Umeng.Socialize.Controller.ICommentServiceInvoker")]
	public interface ICommentService : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='CommentService']/method[@name='getComments' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.FetchCommetsListener'] and parameter[3][@type='long']]"
		[Register ("getComments", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener;J)V", "GetGetComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_JHandler:Com.Umeng.Socialize.Controller.ICommentServiceInvoker, raldarix")]
		void GetComments (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='CommentService']/method[@name='openComment' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("openComment", "(Landroid/content/Context;Z)V", "GetOpenComment_Landroid_content_Context_ZHandler:Com.Umeng.Socialize.Controller.ICommentServiceInvoker, raldarix")]
		void OpenComment (global::Android.Content.Context p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='CommentService']/method[@name='postComment' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.UMComment'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.MulStatusListener'] and parameter[4][@type='com.umeng.socialize.bean.SHARE_MEDIA...']]"
		[Register ("postComment", "(Landroid/content/Context;Lcom/umeng/socialize/bean/UMComment;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetPostComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.ICommentServiceInvoker, raldarix")]
		void PostComment (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.UMComment p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p3);

	}
}
