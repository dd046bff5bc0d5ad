/*
 * Bridges a Java like-service object and managed code in both directions through JNI. Construction
 * checks the handle against the interface class resolved at type load and stores a global
 * reference to the object's runtime class, which Dispose releases. The three outgoing calls,
 * LikeChange, PostLike and PostUnLike, each take a Context and a client listener, find their
 * method ID on that class reference on first use and invoke a void Java method on Handle. Each has
 * a matching static handler that builds and caches a delegate to an n_ method, through which Java
 * reaches a managed ILikeService implementation.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller
{
	/// <summary>
	/// <para>Like Service provide operations about Like, post a like/unlike action, get a  like/unlike count  </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/LikeService", DoNotGenerateAcw=true)]
	internal class ILikeServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.ILikeService
	{
		/// <summary>
		/// Shared across all instances and used only by Validate's instance check; method IDs come
		/// from class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/LikeService");

		/// <summary>
		/// Owned global class reference, non-zero from construction until Dispose; every
		/// GetMethodID call below depends on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ILikeService for a raw handle, leaving wrapper choice and ownership
		/// handling to the base class.
		/// </summary>
		public static new ILikeService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILikeService> (handle, transfer);
		}

		/// <summary>
		/// Checking before the base constructor runs means a mismatched Java object throws
		/// InvalidCastException with its real class name and never becomes an invoker.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.LikeService"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from freeing the same global reference
		/// twice, and the base is disposed afterwards either way.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to this JNI frame, so it is promoted to
		/// a global one kept in class_ref and the local one is released right away.
		/// </summary>
		public ILikeServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILikeServiceInvoker); }
		}


		/// <summary>
		/// Created once for all instances on the first handler request.
		/// </summary>
		static Delegate cb_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, Context, listener) matches the two object parameters of
		/// likeChange.
		/// </summary>
		static Delegate GetLikeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler ()
		{
			if (cb_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == null)
				cb_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LikeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_);
			return cb_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		}

		/// <summary>
		/// Java calls to likeChange arrive here: the receiver and both arguments are looked up as
		/// managed objects without taking ownership of their references, then the managed
		/// LikeChange runs.
		/// </summary>
		static void n_LikeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.ILikeService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ILikeService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LikeChange (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until LikeChange first runs on this object.
		/// </summary>
		IntPtr id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;


		/// <summary>
		/// <para>Fetch numbers of likes and unlikes before calling post callback will call  </para>
		/// </summary>
		/// <java-name>
		/// likeChange
		/// </java-name>
		public unsafe void LikeChange (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			// The lookup goes through class_ref, so it requires the constructor to have run and
			// Dispose not yet to have cleared the reference.
			if (id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "likeChange", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			// Two slots, Context then listener, in the order of the Java signature; swapping them
			// would hand Java arguments of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_likeChange_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		/// <summary>
		/// Same lazy caching as the likeChange delegate, for postLike.
		/// </summary>
		static Delegate cb_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
#pragma warning disable 0169
		static Delegate GetPostLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler ()
		{
			if (cb_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == null)
				cb_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_);
			return cb_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		}

		/// <summary>
		/// Converts the handles the same way as for likeChange and ends in the managed PostLike.
		/// </summary>
		static void n_PostLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.ILikeService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ILikeService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostLike (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance postLike method ID, zero until the first PostLike call.
		/// </summary>
		IntPtr id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;


		/// <summary>
		/// <para>post a like action and assign a callback, after work callback will call  </para>
		/// </summary>
		/// <java-name>
		/// postLike
		/// </java-name>
		public unsafe void PostLike (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			// postLike has the same JNI signature as likeChange and postUnLike, so only the method
			// name string decides which Java method is called.
			if (id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "postLike", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_postLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		/// <summary>
		/// Cached delegate for postUnLike, shared by all instances.
		/// </summary>
		static Delegate cb_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
#pragma warning disable 0169
		static Delegate GetPostUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler ()
		{
			if (cb_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == null)
				cb_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_);
			return cb_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		}

		/// <summary>
		/// Wraps the receiver, Context and listener without taking ownership, then calls the
		/// managed PostUnLike.
		/// </summary>
		static void n_PostUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.ILikeService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.ILikeService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostUnLike (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance postUnLike method ID, looked up once on first call.
		/// </summary>
		IntPtr id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;


		/// <summary>
		/// <para>post a unlike action and assign a callback, after work callback will call  </para>
		/// </summary>
		/// <java-name>
		/// postUnLike
		/// </java-name>
		public unsafe void PostUnLike (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			// Resolved on first use against class_ref with the same two-argument void signature as
			// the other like calls.
			if (id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "postUnLike", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_postUnLike_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

	}
}
