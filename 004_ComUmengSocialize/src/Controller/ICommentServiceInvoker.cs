/*
 * Wraps a Java object that implements the comment service interface so managed code can call it
 * through JNI, and lets Java reach a managed implementation through the n_ methods. The
 * constructor checks the handle against the Java class resolved at type load, then keeps a global
 * reference to the object's runtime class. Each outgoing call looks up its method ID on that class
 * reference the first time it runs, packs its arguments into a stack-allocated JValue array and
 * invokes a void method on Handle. Incoming calls go the other way: each Get...Handler builds and
 * caches a delegate to an n_ method, which turns the raw handles into managed objects and calls
 * the interface method. Dispose releases the class reference, so no outgoing call should follow
 * it.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	/// <summary>
	/// <para>Comment Service provide operations about comment, post a comment, get a comments and comments count  </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/CommentService", DoNotGenerateAcw=true)]
	internal class ICommentServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.ICommentService
	{
		/// <summary>
		/// Resolved once when the type is first used and shared by every instance; only Validate
		/// tests against it, while method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/CommentService");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance from the
		/// constructor until Dispose and zero afterwards; every GetMethodID call below looks up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ICommentService for a raw handle, leaving the choice of wrapper and
		/// the ownership transfer to the base class lookup.
		/// </summary>
		public static new ICommentService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommentService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement the comment service interface is rejected with an InvalidCastException naming
		/// its real class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.CommentService"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete makes a second Dispose skip the delete rather than
		/// free the same global reference twice; the base object is disposed in either case.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that lives only for the current JNI frame, so
		/// it is promoted to a global one for later method lookups and the local one is freed at
		/// once.
		/// </summary>
		public ICommentServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both threshold members report this wrapper's Java class reference and managed type to
		/// the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICommentServiceInvoker); }
		}


		/// <summary>
		/// Delegate shared by all instances, created on the first handler request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, Context, listener, long) mirrors the Java signature, whose
		/// trailing J is a long.
		/// </summary>
		static Delegate GetGetComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_JHandler ()
		{
			if (cb_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J == null)
				cb_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_GetComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J);
			return cb_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J;
		}

		/// <summary>
		/// Java calls to getComments on a managed implementation arrive here; each handle is
		/// wrapped with DoNotTransfer, so the JNI references stay owned by the caller, and the long
		/// is passed through unchanged.
		/// </summary>
		static void n_GetComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Com.Umeng.Socialize.Controller.ICommentService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ICommentService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetComments (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first GetComments call on this instance stores the looked-up method ID.
		/// </summary>
		IntPtr id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J;


		/// <summary>
		/// The three JValue slots follow the Java parameter order of Context, listener and long;
		/// the array lives on the stack only for this call.
		/// </summary>
		public unsafe void GetComments (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener p1, long p2)
		{
			if (id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J == IntPtr.Zero)
				id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J = JNIEnv.GetMethodID (class_ref, "getComments", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener;J)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getComments_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchCommetsListener_J, __args);
		}

		/// <summary>
		/// Cached delegate for openComment, built on first request like the others.
		/// </summary>
		static Delegate cb_openComment_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// The bool in the Action shape corresponds to the Z in the Java signature.
		/// </summary>
		static Delegate GetOpenComment_Landroid_content_Context_ZHandler ()
		{
			if (cb_openComment_Landroid_content_Context_Z == null)
				cb_openComment_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OpenComment_Landroid_content_Context_Z);
			return cb_openComment_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Only the receiver and the Context need wrapping; the bool arrives as a plain value.
		/// </summary>
		static void n_OpenComment_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Umeng.Socialize.Controller.ICommentService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ICommentService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OpenComment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance openComment method ID, zero until first use.
		/// </summary>
		IntPtr id_openComment_Landroid_content_Context_Z;


		/// <summary>
		/// <para>if set true then Comment flow manager will show comment board when call postComment action   </para>
		/// </summary>
		/// <java-name>
		/// openComment
		/// </java-name>
		public unsafe void OpenComment (global::Android.Content.Context p0, bool p1)
		{
			// The signature takes a Context and a boolean and returns void; the lookup needs
			// class_ref, so it only works between construction and Dispose.
			if (id_openComment_Landroid_content_Context_Z == IntPtr.Zero)
				id_openComment_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "openComment", "(Landroid/content/Context;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_openComment_Landroid_content_Context_Z, __args);
		}

		/// <summary>
		/// Cached delegate for postComment, shared by all instances.
		/// </summary>
		static Delegate cb_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
		static Delegate GetPostComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
		{
			if (cb_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
				cb_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_);
			return cb_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
		}

		/// <summary>
		/// Java calls to postComment land here: the Java array is read into a new managed
		/// SHARE_MEDIA array, the implementation runs, and any element changes it made are copied
		/// back into the same Java array; a null array skips the copy.
		/// </summary>
		static void n_PostComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Umeng.Socialize.Controller.ICommentService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ICommentService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.UMComment p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.UMComment> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p3 = (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA));
			__this.PostComment (p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance postComment method ID, looked up once on first call.
		/// </summary>
		IntPtr id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;


		/// <summary>
		/// <para>Post a comment , after work a callback will call   </para>
		/// </summary>
		/// <java-name>
		/// postComment
		/// </java-name>
		public unsafe void PostComment (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.UMComment p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p3)
		{
			if (id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "postComment", "(Landroid/content/Context;Lcom/umeng/socialize/bean/UMComment;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			// A Java array is built from p3 for the call; because p3 is params, PostComment(ctx,
			// comment, listener) with no media passes a zero-length array rather than null.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_postComment_Landroid_content_Context_Lcom_umeng_socialize_bean_UMComment_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
			// After the call the Java array's contents are copied back into p3, so changes the
			// Java side made are visible to the caller, and only then is the local array reference
			// freed; with a null p3 neither step runs.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
