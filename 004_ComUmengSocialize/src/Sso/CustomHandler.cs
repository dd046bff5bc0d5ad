/*
 * Lets managed code subclass a Java share handler class and work with its Java object through JNI.
 * Protected properties read and write the Java object's fields directly. Public and protected
 * methods forward calls into Java, and abstract ones are left for a managed subclass to fill in.
 * Each overridable member has a static n_ callback and a lazily built delegate, so that when Java
 * invokes the method on an object made from a managed subclass, control comes back into that
 * subclass's override. Field IDs, method IDs, delegates and the class reference are cached in
 * static fields the first time they are needed and then shared by every instance.
 */
using System;

using Android.Runtime;

namespace Com.Umeng.Socialize.Sso
{
	/// <summary>
	/// The attribute binds this type to the existing Java class, and DoNotGenerateAcw stops the
	/// build from producing a Java wrapper for it. A managed subclass still gets its own Java
	/// wrapper, which is why the constructors and methods below check whether GetType() is exactly
	/// this class.
	/// </summary>
	[Register ("com/umeng/socialize/sso/CustomHandler", DoNotGenerateAcw = true)]
	public abstract class CustomHandler : UMSsoHandler
	{
		/// <summary>
		/// Cached JNI field ID for the Java TAG field; it stays IntPtr.Zero until the first get or
		/// set of Tag looks it up. Field IDs are fixed for a loaded class, so if two threads race
		/// on the lookup they both store the same value.
		/// </summary>
		static IntPtr TAG_jfieldId;

		/// <summary>
		/// Reads and writes the Java string field directly, without calling any Java method. Each
		/// access converts the text across the boundary, so a changed string on either side is only
		/// seen after a fresh get.
		/// </summary>
		[Register ("TAG")]
		protected string Tag {
			get {
				// The lookup goes through class_ref, so the first access also resolves and caches
				// the Java class reference.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// GetObjectField hands back a new local reference, and GetString with
				// TransferLocalRef converts it to a managed string and takes over that reference,
				// so nothing is left to delete here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// NewString makes a Java string local reference that this setter owns; SetField
				// stores it in the field, which keeps the string alive, and the local reference is
				// then released so repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, TAG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean field isToCircle, filled in on first use by
		/// IsToCircle.
		/// </summary>
		static IntPtr isToCircle_jfieldId;

		/// <summary>
		/// Reads and writes the Java field with signature "Z" directly, so it bypasses the
		/// isToCircle()/setToCircle(boolean) methods wrapped by ToCircle below; an override of
		/// those methods is not consulted here.
		/// </summary>
		[Register ("isToCircle")]
		protected bool IsToCircle {
			get {
				if (isToCircle_jfieldId == IntPtr.Zero)
					isToCircle_jfieldId = JNIEnv.GetFieldID (class_ref, "isToCircle", "Z");
				// Primitive fields come back by value, so unlike the string and object fields
				// there is no local reference to hand over or release.
				return JNIEnv.GetBooleanField (Handle, isToCircle_jfieldId);
			}
			set {
				if (isToCircle_jfieldId == IntPtr.Zero)
					isToCircle_jfieldId = JNIEnv.GetFieldID (class_ref, "isToCircle", "Z");
				JNIEnv.SetField (Handle, isToCircle_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java string field mAppId.
		/// </summary>
		static IntPtr mAppId_jfieldId;

		/// <summary>
		/// Direct access to the mAppId field; the AppId property further down goes through
		/// getAppId()/setAppId instead, so a managed override of AppId is not involved when this
		/// field is read or written.
		/// </summary>
		[Register ("mAppId")]
		protected string MAppId {
			get {
				if (mAppId_jfieldId == IntPtr.Zero)
					mAppId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAppId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAppId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mAppId_jfieldId == IntPtr.Zero)
					mAppId_jfieldId = JNIEnv.GetFieldID (class_ref, "mAppId", "Ljava/lang/String;");
				// The temporary Java string is released right after SetField; the field itself
				// holds the reference the Java object keeps.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, mAppId_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mDescriptionLimit.
		/// </summary>
		static IntPtr mDescriptionLimit_jfieldId;

		/// <summary>
		/// Gets or sets the raw int stored in the Java object; no range check is made on either
		/// side, so whatever int is written is stored as is.
		/// </summary>
		[Register ("mDescriptionLimit")]
		protected int MDescriptionLimit {
			get {
				if (mDescriptionLimit_jfieldId == IntPtr.Zero)
					mDescriptionLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDescriptionLimit", "I");
				return JNIEnv.GetIntField (Handle, mDescriptionLimit_jfieldId);
			}
			set {
				if (mDescriptionLimit_jfieldId == IntPtr.Zero)
					mDescriptionLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDescriptionLimit", "I");
				JNIEnv.SetField (Handle, mDescriptionLimit_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mGrayIcon.
		/// </summary>
		static IntPtr mGrayIcon_jfieldId;

		/// <summary>
		/// Same pattern as MIcon: a plain int read or write on the Java object through a lazily
		/// cached field ID.
		/// </summary>
		[Register ("mGrayIcon")]
		protected int MGrayIcon {
			get {
				if (mGrayIcon_jfieldId == IntPtr.Zero)
					mGrayIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mGrayIcon", "I");
				return JNIEnv.GetIntField (Handle, mGrayIcon_jfieldId);
			}
			set {
				if (mGrayIcon_jfieldId == IntPtr.Zero)
					mGrayIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mGrayIcon", "I");
				JNIEnv.SetField (Handle, mGrayIcon_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mIcon.
		/// </summary>
		static IntPtr mIcon_jfieldId;

		/// <summary>
		/// Reads and writes the int field mIcon with the "I" signature; a value set here is what
		/// Java code reading mIcon sees on its next read.
		/// </summary>
		[Register ("mIcon")]
		protected int MIcon {
			get {
				if (mIcon_jfieldId == IntPtr.Zero)
					mIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIcon", "I");
				return JNIEnv.GetIntField (Handle, mIcon_jfieldId);
			}
			set {
				if (mIcon_jfieldId == IntPtr.Zero)
					mIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIcon", "I");
				JNIEnv.SetField (Handle, mIcon_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java string field mKeyWord.
		/// </summary>
		static IntPtr mKeyWord_jfieldId;

		/// <summary>
		/// Direct string field access, built like Tag: convert on read, create and release a
		/// temporary Java string on write.
		/// </summary>
		[Register ("mKeyWord")]
		protected string MKeyWord {
			get {
				if (mKeyWord_jfieldId == IntPtr.Zero)
					mKeyWord_jfieldId = JNIEnv.GetFieldID (class_ref, "mKeyWord", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mKeyWord_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mKeyWord_jfieldId == IntPtr.Zero)
					mKeyWord_jfieldId = JNIEnv.GetFieldID (class_ref, "mKeyWord", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, mKeyWord_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the field whose type is the nested Java class
		/// UMediaObject$MediaType, hence the "$" in the signature.
		/// </summary>
		static IntPtr mMediaType_jfieldId;

		/// <summary>
		/// Field access for a Java object rather than a string, so values are wrapped as managed
		/// peers instead of being converted to text.
		/// </summary>
		[Register ("mMediaType")]
		protected Com.Umeng.Socialize.Media.UMediaObjectMediaType MMediaType {
			get {
				if (mMediaType_jfieldId == IntPtr.Zero)
					mMediaType_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaType", "Lcom/umeng/socialize/media/UMediaObject$MediaType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMediaType_jfieldId);
				// GetObject with TransferLocalRef returns the managed wrapper for the Java object
				// the field refers to and takes ownership of the local reference from
				// GetObjectField.
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.UMediaObjectMediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMediaType_jfieldId == IntPtr.Zero)
					mMediaType_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaType", "Lcom/umeng/socialize/media/UMediaObject$MediaType;");
				// ToLocalJniHandle produces a new local reference to the value's Java object; it
				// is deleted after SetField because the field now holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mMediaType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mPlatformOpId.
		/// </summary>
		static IntPtr mPlatformOpId_jfieldId;

		/// <summary>
		/// Direct access to mPlatformOpId; SetPlatformOpId below goes through the Java setter
		/// method instead, which a managed subclass may override, while writing this property does
		/// not run any Java code.
		/// </summary>
		[Register ("mPlatformOpId")]
		protected int MPlatformOpId {
			get {
				if (mPlatformOpId_jfieldId == IntPtr.Zero)
					mPlatformOpId_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlatformOpId", "I");
				return JNIEnv.GetIntField (Handle, mPlatformOpId_jfieldId);
			}
			set {
				if (mPlatformOpId_jfieldId == IntPtr.Zero)
					mPlatformOpId_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlatformOpId", "I");
				JNIEnv.SetField (Handle, mPlatformOpId_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the field of type android.app.ProgressDialog.
		/// </summary>
		static IntPtr mProgressDialog_jfieldId;

		/// <summary>
		/// Exposes the dialog object stored in the Java field as its managed wrapper; setting it
		/// stores a reference to the given dialog's Java object in the field.
		/// </summary>
		[Register ("mProgressDialog")]
		protected Android.App.ProgressDialog MProgressDialog {
			get {
				if (mProgressDialog_jfieldId == IntPtr.Zero)
					mProgressDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mProgressDialog", "Landroid/app/ProgressDialog;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mProgressDialog_jfieldId);
				// The getter returns a managed wrapper for whatever the field holds at the moment
				// of the call; a later change to the field is only seen after another get.
				return Java.Lang.Object.GetObject<Android.App.ProgressDialog> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mProgressDialog_jfieldId == IntPtr.Zero)
					mProgressDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mProgressDialog", "Landroid/app/ProgressDialog;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mProgressDialog_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java string field mShareContent.
		/// </summary>
		static IntPtr mShareContent_jfieldId;

		/// <summary>
		/// Reads or replaces the string held in mShareContent; each read produces a new managed
		/// string from the Java one.
		/// </summary>
		[Register ("mShareContent")]
		protected string MShareContent {
			get {
				if (mShareContent_jfieldId == IntPtr.Zero)
					mShareContent_jfieldId = JNIEnv.GetFieldID (class_ref, "mShareContent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mShareContent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mShareContent_jfieldId == IntPtr.Zero)
					mShareContent_jfieldId = JNIEnv.GetFieldID (class_ref, "mShareContent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, mShareContent_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the mShareMedia field, declared in Java with the class type
		/// UMediaObject.
		/// </summary>
		static IntPtr mShareMedia_jfieldId;

		/// <summary>
		/// The Java field is declared with the class UMediaObject, while the managed side sees it
		/// as the IUMediaObject interface, so GetObject returns an interface-typed wrapper for the
		/// stored object.
		/// </summary>
		[Register ("mShareMedia")]
		protected Com.Umeng.Socialize.Media.IUMediaObject MShareMedia {
			get {
				if (mShareMedia_jfieldId == IntPtr.Zero)
					mShareMedia_jfieldId = JNIEnv.GetFieldID (class_ref, "mShareMedia", "Lcom/umeng/socialize/media/UMediaObject;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mShareMedia_jfieldId);
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mShareMedia_jfieldId == IntPtr.Zero)
					mShareMedia_jfieldId = JNIEnv.GetFieldID (class_ref, "mShareMedia", "Lcom/umeng/socialize/media/UMediaObject;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mShareMedia_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java string field mShowWord.
		/// </summary>
		static IntPtr mShowWord_jfieldId;

		/// <summary>
		/// String field access in the same form as Tag and MTitle: read converts and takes the
		/// local reference, write creates then releases a temporary Java string.
		/// </summary>
		[Register ("mShowWord")]
		protected string MShowWord {
			get {
				if (mShowWord_jfieldId == IntPtr.Zero)
					mShowWord_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowWord", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mShowWord_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mShowWord_jfieldId == IntPtr.Zero)
					mShowWord_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowWord", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, mShowWord_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the listener field, typed with the nested Java interface
		/// SocializeListeners$SnsPostListener.
		/// </summary>
		static IntPtr mSnsPostListener_jfieldId;

		/// <summary>
		/// Reads or replaces the listener object stored in the Java field; the getter wraps it as
		/// the managed listener interface.
		/// </summary>
		[Register ("mSnsPostListener")]
		protected Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener MSnsPostListener {
			get {
				if (mSnsPostListener_jfieldId == IntPtr.Zero)
					mSnsPostListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSnsPostListener", "Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mSnsPostListener_jfieldId);
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSnsPostListener_jfieldId == IntPtr.Zero)
					mSnsPostListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSnsPostListener", "Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;");
				// Passing a managed listener here stores a reference to its Java peer in the
				// field, and the temporary local reference is released straight after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mSnsPostListener_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mThumbLimit.
		/// </summary>
		static IntPtr mThumbLimit_jfieldId;

		/// <summary>
		/// Plain int access to mThumbLimit, read and written without any check.
		/// </summary>
		[Register ("mThumbLimit")]
		protected int MThumbLimit {
			get {
				if (mThumbLimit_jfieldId == IntPtr.Zero)
					mThumbLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mThumbLimit", "I");
				return JNIEnv.GetIntField (Handle, mThumbLimit_jfieldId);
			}
			set {
				if (mThumbLimit_jfieldId == IntPtr.Zero)
					mThumbLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mThumbLimit", "I");
				JNIEnv.SetField (Handle, mThumbLimit_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mThumbSize.
		/// </summary>
		static IntPtr mThumbSize_jfieldId;

		/// <summary>
		/// Plain int access to mThumbSize through a lazily cached field ID, in the same form as
		/// MThumbLimit.
		/// </summary>
		[Register ("mThumbSize")]
		protected int MThumbSize {
			get {
				if (mThumbSize_jfieldId == IntPtr.Zero)
					mThumbSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mThumbSize", "I");
				return JNIEnv.GetIntField (Handle, mThumbSize_jfieldId);
			}
			set {
				if (mThumbSize_jfieldId == IntPtr.Zero)
					mThumbSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mThumbSize", "I");
				JNIEnv.SetField (Handle, mThumbSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java string field mTitle.
		/// </summary>
		static IntPtr mTitle_jfieldId;

		/// <summary>
		/// String field access for mTitle; like the other string fields it converts on every get
		/// and allocates a temporary Java string on every set.
		/// </summary>
		[Register ("mTitle")]
		protected string MTitle {
			get {
				if (mTitle_jfieldId == IntPtr.Zero)
					mTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "mTitle", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mTitle_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mTitle_jfieldId == IntPtr.Zero)
					mTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "mTitle", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, mTitle_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field mTitleLimit.
		/// </summary>
		static IntPtr mTitleLimit_jfieldId;

		/// <summary>
		/// Plain int access to mTitleLimit, read and written without any check.
		/// </summary>
		[Register ("mTitleLimit")]
		protected int MTitleLimit {
			get {
				if (mTitleLimit_jfieldId == IntPtr.Zero)
					mTitleLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mTitleLimit", "I");
				return JNIEnv.GetIntField (Handle, mTitleLimit_jfieldId);
			}
			set {
				if (mTitleLimit_jfieldId == IntPtr.Zero)
					mTitleLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mTitleLimit", "I");
				JNIEnv.SetField (Handle, mTitleLimit_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every field and method ID
		/// lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument looks the class up only while java_class_handle is still
		/// zero and stores the result there, so later reads return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/CustomHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies are run when a call comes from a managed
		/// subclass; the method wrappers pass it to the nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every method wrapper: an exact match means the call may
		/// dispatch virtually in Java, any other type means a managed subclass is calling and the
		/// nonvirtual path is taken.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (CustomHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when the runtime makes a managed peer for an
		/// object handed over from Java; the transfer value tells the base class whether it takes
		/// over the given reference.
		/// </summary>
		protected CustomHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor taking a Context and a String, used only when
		/// the exact type is CustomHandler.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;

		/// <summary>
		/// Creates a new Java object and binds it to this managed instance. The base call passes
		/// IntPtr.Zero so no Java object exists yet when this body starts.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public CustomHandler (Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object was created first and the runtime is now
			// building its managed peer, so making a second Java object would be wrong and the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the JValue array because JValue holds only the raw
			// reference; it must stay alive until the Java constructor has run.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// For a managed subclass the Java object must be an instance of that subclass's own
			// Java wrapper class, so creation is driven by GetType() and the signature string
			// instead of this class's cached constructor ID.
			if (GetType () != typeof (CustomHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps: StartCreateInstance allocates the Java object
				// and SetHandle binds it to this instance before FinishCreateInstance runs the
				// Java constructor, so any callbacks the constructor makes into managed code
				// already find their peer.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} else {
				// Only reached when the exact type is CustomHandler; the constructor ID is looked
				// up once and cached.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			}
			// The temporary string is released only after both creation steps; the Java object has
			// by then stored whatever it keeps from it.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes only a Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Same two-step creation as the two-argument constructor, with a single Context argument
		/// and no temporary string to release afterwards.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public CustomHandler (Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is attaching this managed peer to a Java object that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			// A managed subclass creates an instance of its own Java wrapper class; only the exact
			// type uses the cached CustomHandler constructor ID.
			if (GetType () != typeof (CustomHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
			} else {
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			}
		}

		/// <summary>
		/// Delegate for the getAppId callback, built once and then reused.
		/// </summary>
		static Delegate cb_getAppId;
		/// <summary>
		/// The Register attribute on the AppId getter names this method; the runtime calls it when
		/// a managed subclass overrides AppId, so that Java's getAppId() is routed to n_GetAppId.
		/// Renaming it without changing the attribute string would break that routing.
		/// </summary>
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppId));
			return cb_getAppId;
		}

		/// <summary>
		/// Entered from Java when getAppId() runs on an object from a managed subclass.
		/// DoNotTransfer is used because the Java caller still owns native__this; the managed
		/// string result goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}

		/// <summary>
		/// Delegate for the setAppId(String) callback, built once on request.
		/// </summary>
		static Delegate cb_setAppId_Ljava_lang_String_;
		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAppId_Ljava_lang_String_));
			return cb_setAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setAppId(String); the incoming string reference belongs to the Java
		/// caller, so it is only read and never released here.
		/// </summary>
		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppId = p0;
		}

		/// <summary>
		/// Cached method IDs of getAppId and setAppId, shared by all instances.
		/// </summary>
		static IntPtr id_getAppId;
		static IntPtr id_setAppId_Ljava_lang_String_;
		/// <summary>
		/// Virtual so a managed subclass can override it; Java callers then reach the override
		/// through the n_ callbacks above, while this body forwards to the Java methods.
		/// </summary>
		public virtual string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				// An exact type match calls getAppId virtually, so a Java override is honoured.
				// For a managed subclass the nonvirtual call runs CustomHandler's Java body; a
				// virtual call there would re-enter the managed override and, if it called
				// base.AppId, recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppId", "(Ljava/lang/String;)V");
				// The Java string passed as the argument is owned here and is deleted once the
				// Java setter has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAppId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppId", "(Ljava/lang/String;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for the isToCircle() callback, created once.
		/// </summary>
		static Delegate cb_isToCircle;
		static Delegate GetIsToCircleHandler ()
		{
			if (cb_isToCircle == null)
				cb_isToCircle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsToCircle));
			return cb_isToCircle;
		}

		/// <summary>
		/// Java side entry for isToCircle(); a boolean crosses JNI by value, so no reference
		/// handling is needed for the result.
		/// </summary>
		static bool n_IsToCircle (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToCircle;
		}

		/// <summary>
		/// Delegate for the setToCircle(boolean) callback, created once.
		/// </summary>
		static Delegate cb_setToCircle_Z;
		static Delegate GetSetToCircle_ZHandler ()
		{
			if (cb_setToCircle_Z == null)
				cb_setToCircle_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetToCircle_Z));
			return cb_setToCircle_Z;
		}

		/// <summary>
		/// Java side entry for setToCircle(boolean); it assigns to the managed ToCircle property,
		/// which runs any managed override.
		/// </summary>
		static void n_SetToCircle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToCircle = p0;
		}

		static IntPtr id_isToCircle;
		static IntPtr id_setToCircle_Z;
		/// <summary>
		/// Wraps the Java isToCircle()/setToCircle methods; unlike IsToCircle above, which touches
		/// the field, a read or write here runs whatever those methods do, including overrides.
		/// </summary>
		public virtual bool ToCircle {
			[Register ("isToCircle", "()Z", "GetIsToCircleHandler")]
			get {
				if (id_isToCircle == IntPtr.Zero)
					id_isToCircle = JNIEnv.GetMethodID (class_ref, "isToCircle", "()Z");
				// Virtual dispatch for the exact type; for a managed subclass the nonvirtual call
				// runs the Java body in CustomHandler, and its method ID is looked up again on
				// each call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isToCircle);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isToCircle", "()Z"));
			}
			[Register ("setToCircle", "(Z)V", "GetSetToCircle_ZHandler")]
			set {
				if (id_setToCircle_Z == IntPtr.Zero)
					id_setToCircle_Z = JNIEnv.GetMethodID (class_ref, "setToCircle", "(Z)V");
				// A bool goes into the JValue array as a JNI boolean; there is no reference to
				// release after the call.
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setToCircle_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToCircle", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for authorize(Activity, SocializeListeners$UMAuthListener), created once.
		/// </summary>
		static Delegate cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		static Delegate GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler ()
		{
			if (cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == null)
				cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_));
			return cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		}

		/// <summary>
		/// Entry from Java when authorize runs on an object from a managed subclass; both arguments
		/// are wrapped with DoNotTransfer because the Java caller keeps ownership of its
		/// references.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Authorize, so an override in a managed subclass runs here.
			__this.Authorize (p0, p1);
		}

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		/// <summary>
		/// Overrides the base class member and forwards to the Java authorize method; the arguments
		/// are passed as their Java peers, and a null argument is passed through to Java as is.
		/// </summary>
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override void Authorize (Android.App.Activity p0, Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			JValue[] __args = new JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The same virtual or nonvirtual choice as every other wrapper here, based on
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), __args);
		}

		/// <summary>
		/// Delegate for authorizeCallBack(int, int, Intent), created once.
		/// </summary>
		static Delegate cb_authorizeCallBack_IILandroid_content_Intent_;
		static Delegate GetAuthorizeCallBack_IILandroid_content_Intent_Handler ()
		{
			if (cb_authorizeCallBack_IILandroid_content_Intent_ == null)
				cb_authorizeCallBack_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, IntPtr> (n_AuthorizeCallBack_IILandroid_content_Intent_));
			return cb_authorizeCallBack_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Entry from Java for authorizeCallBack; the two ints arrive by value and only the Intent
		/// needs wrapping as a managed object.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p2 = Java.Lang.Object.GetObject<Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		/// <summary>
		/// Forwards the two ints and the Intent to Java's authorizeCallBack, packing them into
		/// three JValues in declaration order as the JNI signature "(IILandroid/content/Intent;)V"
		/// requires.
		/// </summary>
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override void AuthorizeCallBack (int p0, int p1, Android.Content.Intent p2)
		{
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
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
		/// Delegate for buildMediaObject(UMediaObject), created once.
		/// </summary>
		static Delegate cb_buildMediaObject_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetBuildMediaObject_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_buildMediaObject_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_buildMediaObject_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_BuildMediaObject_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_buildMediaObject_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Java calls into this when it needs buildMediaObject; there is no managed body to fall
		/// back to, so the managed subclass's implementation of the abstract BuildMediaObject is
		/// what runs.
		/// </summary>
		static IntPtr n_BuildMediaObject_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which is what
			// JNI returns to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.BuildMediaObject (p0));
		}

		/// <summary>
		/// Abstract, so every managed subclass must implement it; its only way in from Java is the
		/// n_ callback above.
		/// </summary>
		[Register ("buildMediaObject", "(Lcom/umeng/socialize/media/UMediaObject;)Lcom/umeng/socialize/media/UMediaObject;", "GetBuildMediaObject_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected abstract Com.Umeng.Socialize.Media.IUMediaObject BuildMediaObject (Com.Umeng.Socialize.Media.IUMediaObject p0);

		/// <summary>
		/// Delegate for buildTransaction(String), created once.
		/// </summary>
		static Delegate cb_buildTransaction_Ljava_lang_String_;
		static Delegate GetBuildTransaction_Ljava_lang_String_Handler ()
		{
			if (cb_buildTransaction_Ljava_lang_String_ == null)
				cb_buildTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_BuildTransaction_Ljava_lang_String_));
			return cb_buildTransaction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to managed text, runs the managed BuildTransaction,
		/// and returns the result as a new Java string reference.
		/// </summary>
		static IntPtr n_BuildTransaction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BuildTransaction (p0));
		}

		static IntPtr id_buildTransaction_Ljava_lang_String_;
		/// <summary>
		/// Forwards to the Java buildTransaction and converts its string result back to a managed
		/// string.
		/// </summary>
		[Register ("buildTransaction", "(Ljava/lang/String;)Ljava/lang/String;", "GetBuildTransaction_Ljava_lang_String_Handler")]
		protected virtual string BuildTransaction (string p0)
		{
			if (id_buildTransaction_Ljava_lang_String_ == IntPtr.Zero)
				id_buildTransaction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildTransaction", "(Ljava/lang/String;)Ljava/lang/String;");
			// A temporary Java string is made for the argument and is released after the call,
			// once the result has already been converted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (native_p0);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_buildTransaction_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildTransaction", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after GetString has finished, because the call may still be reading the
			// argument until it returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for compressBitmap(byte[]), created once.
		/// </summary>
		static Delegate cb_compressBitmap_arrayB;
		static Delegate GetCompressBitmap_arrayBHandler ()
		{
			if (cb_compressBitmap_arrayB == null)
				cb_compressBitmap_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CompressBitmap_arrayB));
			return cb_compressBitmap_arrayB;
		}

		/// <summary>
		/// Entry from Java for compressBitmap. The Java array is copied into a new managed array,
		/// the managed CompressBitmap runs on that copy, and its result is copied into a new Java
		/// array for the return value.
		/// </summary>
		static IntPtr n_CompressBitmap_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.CompressBitmap (p0));
			// After the call the managed copy is written back into the caller's Java array, so any
			// in-place change the managed override made to its input is seen by the Java caller
			// too.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_compressBitmap_arrayB;
		/// <summary>
		/// Forwards to Java's compressBitmap. Managed and Java arrays do not share storage, so the
		/// input is copied out before the call and copied back afterwards.
		/// </summary>
		[Register ("compressBitmap", "([B)[B", "GetCompressBitmap_arrayBHandler")]
		protected virtual byte[] CompressBitmap (byte[] p0)
		{
			if (id_compressBitmap_arrayB == IntPtr.Zero)
				id_compressBitmap_arrayB = JNIEnv.GetMethodID (class_ref, "compressBitmap", "([B)[B");
			// NewArray creates a Java byte array holding a copy of the managed bytes; this is the
			// array Java receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (native_p0);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_compressBitmap_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compressBitmap", "([B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The Java array is copied back into the managed input so changes Java made to it show
			// up in the caller's array, and the temporary Java array is then released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The returned array is a separate managed copy made from the Java result, not the
			// input array.
			return __ret;
		}

		/// <summary>
		/// Delegate for createMessage(UMediaObject$MediaType), created once.
		/// </summary>
		static Delegate cb_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_;
		static Delegate GetCreateMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_Handler ()
		{
			if (cb_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_ == null)
				cb_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_));
			return cb_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_;
		}

		/// <summary>
		/// Entry from Java for createMessage; the media type is wrapped as a managed object and the
		/// managed result goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.UMediaObjectMediaType p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.UMediaObjectMediaType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateMessage (p0));
		}

		static IntPtr id_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_;
		/// <summary>
		/// Forwards to Java's createMessage, whose return type is plain java.lang.Object, so
		/// callers get a Java.Lang.Object and must cast it to whatever they expect.
		/// </summary>
		[Register ("createMessage", "(Lcom/umeng/socialize/media/UMediaObject$MediaType;)Ljava/lang/Object;", "GetCreateMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_Handler")]
		protected virtual Java.Lang.Object CreateMessage (Com.Umeng.Socialize.Media.UMediaObjectMediaType p0)
		{
			if (id_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_ == IntPtr.Zero)
				id_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_ = JNIEnv.GetMethodID (class_ref, "createMessage", "(Lcom/umeng/socialize/media/UMediaObject$MediaType;)Ljava/lang/Object;");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createMessage_Lcom_umeng_socialize_media_UMediaObject_MediaType_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createMessage", "(Lcom/umeng/socialize/media/UMediaObject$MediaType;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for createNewPlatform(), created once.
		/// </summary>
		static Delegate cb_createNewPlatform;
		static Delegate GetCreateNewPlatformHandler ()
		{
			if (cb_createNewPlatform == null)
				cb_createNewPlatform = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CreateNewPlatform));
			return cb_createNewPlatform;
		}

		/// <summary>
		/// Entry from Java for createNewPlatform; it returns the managed result's Java peer as a
		/// new local reference.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}

		static IntPtr id_createNewPlatform;
		/// <summary>
		/// Overrides the base class member; the Java result is wrapped as a managed CustomPlatform
		/// and the local reference from the call is handed over to that wrapper.
		/// </summary>
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for createThumb(Bitmap, float), created once.
		/// </summary>
		static Delegate cb_createThumb_Landroid_graphics_Bitmap_F;
		static Delegate GetCreateThumb_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_createThumb_Landroid_graphics_Bitmap_F == null)
				cb_createThumb_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, float, IntPtr> (n_CreateThumb_Landroid_graphics_Bitmap_F));
			return cb_createThumb_Landroid_graphics_Bitmap_F;
		}

		/// <summary>
		/// Entry from Java for createThumb; the float arrives by value and the Bitmap is wrapped
		/// without taking over the caller's reference.
		/// </summary>
		static IntPtr n_CreateThumb_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Graphics.Bitmap p0 = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateThumb (p0, p1));
		}

		static IntPtr id_createThumb_Landroid_graphics_Bitmap_F;
		/// <summary>
		/// Forwards a Bitmap and a float to Java's createThumb and wraps the Bitmap it returns.
		/// </summary>
		[Register ("createThumb", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", "GetCreateThumb_Landroid_graphics_Bitmap_FHandler")]
		protected virtual Android.Graphics.Bitmap CreateThumb (Android.Graphics.Bitmap p0, float p1)
		{
			if (id_createThumb_Landroid_graphics_Bitmap_F == IntPtr.Zero)
				id_createThumb_Landroid_graphics_Bitmap_F = JNIEnv.GetMethodID (class_ref, "createThumb", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;");
			JValue[] __args = new JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_createThumb_Landroid_graphics_Bitmap_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createThumb", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for doShare(Object, UMediaObject$MediaType), created once.
		/// </summary>
		static Delegate cb_doShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_;
		static Delegate GetDoShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_Handler ()
		{
			if (cb_doShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_ == null)
				cb_doShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_DoShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_));
			return cb_doShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_;
		}

		/// <summary>
		/// Entry from Java for doShare; the boolean returned by the managed implementation goes
		/// straight back to Java as the method's result.
		/// </summary>
		static bool n_DoShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.UMediaObjectMediaType p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.UMediaObjectMediaType> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.DoShare (p0, p1);
		}

		/// <summary>
		/// Abstract, so each managed subclass must supply it; it receives an object as plain
		/// java.lang.Object together with a media type and returns a boolean to the Java caller.
		/// </summary>
		[Register ("doShare", "(Ljava/lang/Object;Lcom/umeng/socialize/media/UMediaObject$MediaType;)Z", "GetDoShare_Ljava_lang_Object_Lcom_umeng_socialize_media_UMediaObject_MediaType_Handler")]
		protected abstract bool DoShare (Java.Lang.Object p0, Com.Umeng.Socialize.Media.UMediaObjectMediaType p1);

		/// <summary>
		/// Delegate for fireAllListenersOnComplete(SHARE_MEDIA, int, SocializeEntity), created
		/// once.
		/// </summary>
		static Delegate cb_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
		static Delegate GetFireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
		{
			if (cb_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
				cb_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_FireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_));
			return cb_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
		}

		/// <summary>
		/// Entry from Java for fireAllListenersOnComplete; the int arrives by value and both object
		/// arguments are wrapped with DoNotTransfer.
		/// </summary>
		static void n_FireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.SocializeEntity p2 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FireAllListenersOnComplete (p0, p1, p2);
		}

		static IntPtr id_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
		/// <summary>
		/// Forwards three arguments to the Java method of the same name, packed in the order of the
		/// JNI signature: object, int, object.
		/// </summary>
		[Register ("fireAllListenersOnComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetFireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler")]
		protected virtual void FireAllListenersOnComplete (Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, int p1, Com.Umeng.Socialize.Bean.SocializeEntity p2)
		{
			if (id_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
				id_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "fireAllListenersOnComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V");
			JValue[] __args = new JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fireAllListenersOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireAllListenersOnComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V"), __args);
		}

		/// <summary>
		/// Delegate for fireAllListenersOnStart(), created once.
		/// </summary>
		static Delegate cb_fireAllListenersOnStart;
		static Delegate GetFireAllListenersOnStartHandler ()
		{
			if (cb_fireAllListenersOnStart == null)
				cb_fireAllListenersOnStart = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_FireAllListenersOnStart));
			return cb_fireAllListenersOnStart;
		}

		/// <summary>
		/// Entry from Java for fireAllListenersOnStart; it takes no arguments besides the object
		/// itself.
		/// </summary>
		static void n_FireAllListenersOnStart (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FireAllListenersOnStart ();
		}

		static IntPtr id_fireAllListenersOnStart;
		/// <summary>
		/// Forwards to the Java method with no argument array; the virtual or nonvirtual choice is
		/// the same as in the other wrappers.
		/// </summary>
		[Register ("fireAllListenersOnStart", "()V", "GetFireAllListenersOnStartHandler")]
		protected virtual void FireAllListenersOnStart ()
		{
			if (id_fireAllListenersOnStart == IntPtr.Zero)
				id_fireAllListenersOnStart = JNIEnv.GetMethodID (class_ref, "fireAllListenersOnStart", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fireAllListenersOnStart);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireAllListenersOnStart", "()V"));
		}

		/// <summary>
		/// Delegate for getMediaType(UMediaObject), created once.
		/// </summary>
		static Delegate cb_getMediaType_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetGetMediaType_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_getMediaType_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_getMediaType_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetMediaType_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_getMediaType_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Entry from Java for getMediaType; the media object is wrapped as the managed interface
		/// and the managed result is returned as a local reference.
		/// </summary>
		static IntPtr n_GetMediaType_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMediaType (p0));
		}

		static IntPtr id_getMediaType_Lcom_umeng_socialize_media_UMediaObject_;
		/// <summary>
		/// Asks Java for the MediaType of the given media object and wraps the result as a managed
		/// peer.
		/// </summary>
		[Register ("getMediaType", "(Lcom/umeng/socialize/media/UMediaObject;)Lcom/umeng/socialize/media/UMediaObject$MediaType;", "GetGetMediaType_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected virtual Com.Umeng.Socialize.Media.UMediaObjectMediaType GetMediaType (Com.Umeng.Socialize.Media.IUMediaObject p0)
		{
			if (id_getMediaType_Lcom_umeng_socialize_media_UMediaObject_ == IntPtr.Zero)
				id_getMediaType_Lcom_umeng_socialize_media_UMediaObject_ = JNIEnv.GetMethodID (class_ref, "getMediaType", "(Lcom/umeng/socialize/media/UMediaObject;)Lcom/umeng/socialize/media/UMediaObject$MediaType;");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.UMediaObjectMediaType> (JNIEnv.CallObjectMethod (Handle, id_getMediaType_Lcom_umeng_socialize_media_UMediaObject_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.UMediaObjectMediaType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaType", "(Lcom/umeng/socialize/media/UMediaObject;)Lcom/umeng/socialize/media/UMediaObject$MediaType;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for getShareImage(UMediaObject), created once.
		/// </summary>
		static Delegate cb_getShareImage_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetGetShareImage_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_getShareImage_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_getShareImage_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetShareImage_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_getShareImage_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Entry from Java for getShareImage; it runs the managed subclass's implementation and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_GetShareImage_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetShareImage (p0));
		}

		/// <summary>
		/// Abstract; the result is typed as plain java.lang.Object on both sides, so what it holds
		/// is left to the implementation and its Java caller.
		/// </summary>
		[Register ("getShareImage", "(Lcom/umeng/socialize/media/UMediaObject;)Ljava/lang/Object;", "GetGetShareImage_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected abstract Java.Lang.Object GetShareImage (Com.Umeng.Socialize.Media.IUMediaObject p0);

		/// <summary>
		/// Delegate for getShareMsg(SocializeEntity), created once.
		/// </summary>
		static Delegate cb_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_;
		static Delegate GetGetShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_Handler ()
		{
			if (cb_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_ == null)
				cb_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_GetShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_));
			return cb_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_;
		}

		/// <summary>
		/// Entry from Java for getShareMsg; despite the name it returns nothing, so only the entity
		/// argument is marshalled.
		/// </summary>
		static void n_GetShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.SocializeEntity p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.SocializeEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetShareMsg (p0);
		}

		static IntPtr id_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_;
		/// <summary>
		/// Forwards the entity to Java's getShareMsg, which has a void return, so any result exists
		/// only as a side effect on the Java side.
		/// </summary>
		[Register ("getShareMsg", "(Lcom/umeng/socialize/bean/SocializeEntity;)V", "GetGetShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_Handler")]
		protected virtual void GetShareMsg (Com.Umeng.Socialize.Bean.SocializeEntity p0)
		{
			if (id_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
				id_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "getShareMsg", "(Lcom/umeng/socialize/bean/SocializeEntity;)V");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getShareMsg_Lcom_umeng_socialize_bean_SocializeEntity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareMsg", "(Lcom/umeng/socialize/bean/SocializeEntity;)V"), __args);
		}

		/// <summary>
		/// Delegate for getShareMusic(UMediaObject, String), created once.
		/// </summary>
		static Delegate cb_getShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_;
		static Delegate GetGetShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Handler ()
		{
			if (cb_getShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ == null)
				cb_getShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_));
			return cb_getShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for getShareMusic; the string argument is converted with DoNotTransfer
		/// because Java still owns that reference.
		/// </summary>
		static IntPtr n_GetShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetShareMusic (p0, p1));
		}

		/// <summary>
		/// Abstract; implementations take a media object and a string and return a plain Java
		/// object.
		/// </summary>
		[Register ("getShareMusic", "(Lcom/umeng/socialize/media/UMediaObject;Ljava/lang/String;)Ljava/lang/Object;", "GetGetShareMusic_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Handler")]
		protected abstract Java.Lang.Object GetShareMusic (Com.Umeng.Socialize.Media.IUMediaObject p0, string p1);

		/// <summary>
		/// Delegate for getShareText(String), created once.
		/// </summary>
		static Delegate cb_getShareText_Ljava_lang_String_;
		static Delegate GetGetShareText_Ljava_lang_String_Handler ()
		{
			if (cb_getShareText_Ljava_lang_String_ == null)
				cb_getShareText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetShareText_Ljava_lang_String_));
			return cb_getShareText_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for getShareText; the managed result is converted to a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetShareText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetShareText (p0));
		}

		/// <summary>
		/// Abstract; takes a string and returns a plain Java object.
		/// </summary>
		[Register ("getShareText", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetShareText_Ljava_lang_String_Handler")]
		protected abstract Java.Lang.Object GetShareText (string p0);

		/// <summary>
		/// Delegate for getShareTextAndImage(String, UMediaObject), created once.
		/// </summary>
		static Delegate cb_getShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetGetShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_getShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_getShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_getShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Entry from Java for getShareTextAndImage; the string comes first and the media object
		/// second, matching the JNI signature.
		/// </summary>
		static IntPtr n_GetShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetShareTextAndImage (p0, p1));
		}

		/// <summary>
		/// Abstract; implementations combine a string and a media object into a single plain Java
		/// object.
		/// </summary>
		[Register ("getShareTextAndImage", "(Ljava/lang/String;Lcom/umeng/socialize/media/UMediaObject;)Ljava/lang/Object;", "GetGetShareTextAndImage_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected abstract Java.Lang.Object GetShareTextAndImage (string p0, Com.Umeng.Socialize.Media.IUMediaObject p1);

		/// <summary>
		/// Delegate for getShareVideo(UMediaObject, String), created once.
		/// </summary>
		static Delegate cb_getShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_;
		static Delegate GetGetShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Handler ()
		{
			if (cb_getShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ == null)
				cb_getShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_));
			return cb_getShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for getShareVideo, with the same argument order and handling as
		/// getShareMusic.
		/// </summary>
		static IntPtr n_GetShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetShareVideo (p0, p1));
		}

		/// <summary>
		/// Abstract; same parameter shape as GetShareMusic, with its own Java method name.
		/// </summary>
		[Register ("getShareVideo", "(Lcom/umeng/socialize/media/UMediaObject;Ljava/lang/String;)Ljava/lang/Object;", "GetGetShareVideo_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Handler")]
		protected abstract Java.Lang.Object GetShareVideo (Com.Umeng.Socialize.Media.IUMediaObject p0, string p1);

		/// <summary>
		/// Delegate for getThumbByteArray(UMediaObject), created once.
		/// </summary>
		static Delegate cb_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetGetThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Entry from Java for getThumbByteArray; the managed byte array result is copied into a
		/// new Java array, which becomes the return value.
		/// </summary>
		static IntPtr n_GetThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetThumbByteArray (p0));
		}

		static IntPtr id_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_;
		/// <summary>
		/// Forwards to Java's getThumbByteArray and copies the returned Java array into a new
		/// managed byte array.
		/// </summary>
		[Register ("getThumbByteArray", "(Lcom/umeng/socialize/media/UMediaObject;)[B", "GetGetThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected virtual byte[] GetThumbByteArray (Com.Umeng.Socialize.Media.IUMediaObject p0)
		{
			if (id_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_ == IntPtr.Zero)
				id_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_ = JNIEnv.GetMethodID (class_ref, "getThumbByteArray", "(Lcom/umeng/socialize/media/UMediaObject;)[B");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getThumbByteArray_Lcom_umeng_socialize_media_UMediaObject_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbByteArray", "(Lcom/umeng/socialize/media/UMediaObject;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for handleOnClick(CustomPlatform, SocializeEntity, SnsPostListener), created
		/// once.
		/// </summary>
		static Delegate cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		static Delegate GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
		{
			if (cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
				cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_));
			return cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		}

		/// <summary>
		/// Entry from Java for handleOnClick; all three object arguments are wrapped without taking
		/// over the caller's references before the managed method runs.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.CustomPlatform p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.SocializeEntity p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		/// <summary>
		/// Overrides the base class member and forwards the platform, entity and listener to Java's
		/// handleOnClick.
		/// </summary>
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override void HandleOnClick (Com.Umeng.Socialize.Bean.CustomPlatform p0, Com.Umeng.Socialize.Bean.SocializeEntity p1, Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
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
		/// Delegate for haveCallback(Context), created once.
		/// </summary>
		static Delegate cb_haveCallback_Landroid_content_Context_;
		static Delegate GetHaveCallback_Landroid_content_Context_Handler ()
		{
			if (cb_haveCallback_Landroid_content_Context_ == null)
				cb_haveCallback_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_HaveCallback_Landroid_content_Context_));
			return cb_haveCallback_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry from Java for haveCallback; the managed boolean result is returned to Java
		/// directly.
		/// </summary>
		static bool n_HaveCallback_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HaveCallback (p0);
		}

		static IntPtr id_haveCallback_Landroid_content_Context_;
		/// <summary>
		/// Forwards the Context to Java's haveCallback and returns its boolean.
		/// </summary>
		[Register ("haveCallback", "(Landroid/content/Context;)Z", "GetHaveCallback_Landroid_content_Context_Handler")]
		protected virtual bool HaveCallback (Android.Content.Context p0)
		{
			if (id_haveCallback_Landroid_content_Context_ == IntPtr.Zero)
				id_haveCallback_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "haveCallback", "(Landroid/content/Context;)Z");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_haveCallback_Landroid_content_Context_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "haveCallback", "(Landroid/content/Context;)Z"), __args);
		}

		/// <summary>
		/// Delegate for initPlatformConfig(), created once.
		/// </summary>
		static Delegate cb_initPlatformConfig;
		static Delegate GetInitPlatformConfigHandler ()
		{
			if (cb_initPlatformConfig == null)
				cb_initPlatformConfig = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_InitPlatformConfig));
			return cb_initPlatformConfig;
		}

		/// <summary>
		/// Entry from Java for initPlatformConfig; control passes straight to the managed
		/// subclass's implementation.
		/// </summary>
		static void n_InitPlatformConfig (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitPlatformConfig ();
		}

		/// <summary>
		/// Abstract with no arguments; any setup it does has to act on the instance itself, for
		/// example through the field properties above.
		/// </summary>
		[Register ("initPlatformConfig", "()V", "GetInitPlatformConfigHandler")]
		protected abstract void InitPlatformConfig ();

		/// <summary>
		/// Delegate for listenerCallback(CustomPlatform, SocializeEntity, SnsPostListener), created
		/// once.
		/// </summary>
		static Delegate cb_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		static Delegate GetListenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
		{
			if (cb_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
				cb_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ListenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_));
			return cb_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		}

		/// <summary>
		/// Entry from Java for listenerCallback; same argument shape and wrapping as handleOnClick.
		/// </summary>
		static void n_ListenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.CustomPlatform p0 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Bean.SocializeEntity p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ListenerCallback (p0, p1, p2);
		}

		static IntPtr id_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		/// <summary>
		/// Forwards to Java's listenerCallback with the same three arguments as HandleOnClick, but
		/// this one is a virtual member of this class rather than an override.
		/// </summary>
		[Register ("listenerCallback", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetListenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected virtual void ListenerCallback (Com.Umeng.Socialize.Bean.CustomPlatform p0, Com.Umeng.Socialize.Bean.SocializeEntity p1, Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "listenerCallback", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			JValue[] __args = new JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_listenerCallback_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listenerCallback", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), __args);
		}

		/// <summary>
		/// Delegate for prepare(String, UMediaObject), created once.
		/// </summary>
		static Delegate cb_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_;
		static Delegate GetPrepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_));
			return cb_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// Entry from Java for prepare; the string is converted and the media object is wrapped
		/// before the managed Prepare runs.
		/// </summary>
		static void n_Prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Socialize.Media.IUMediaObject p1 = Java.Lang.Object.GetObject<Com.Umeng.Socialize.Media.IUMediaObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (p0, p1);
		}

		static IntPtr id_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_;
		/// <summary>
		/// Forwards a string and a media object to Java's prepare.
		/// </summary>
		[Register ("prepare", "(Ljava/lang/String;Lcom/umeng/socialize/media/UMediaObject;)V", "GetPrepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_Handler")]
		protected virtual void Prepare (string p0, Com.Umeng.Socialize.Media.IUMediaObject p1)
		{
			if (id_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ == IntPtr.Zero)
				id_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_ = JNIEnv.GetMethodID (class_ref, "prepare", "(Ljava/lang/String;Lcom/umeng/socialize/media/UMediaObject;)V");
			// Only the string needs a temporary Java reference; the media object is passed through
			// its existing Java peer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue[2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_prepare_Ljava_lang_String_Lcom_umeng_socialize_media_UMediaObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "(Ljava/lang/String;Lcom/umeng/socialize/media/UMediaObject;)V"), __args);
			// The temporary string is released after the Java call returns, so Java never sees a
			// deleted reference during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for sendReport(boolean), created once.
		/// </summary>
		static Delegate cb_sendReport_Z;
		static Delegate GetSendReport_ZHandler ()
		{
			if (cb_sendReport_Z == null)
				cb_sendReport_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SendReport_Z));
			return cb_sendReport_Z;
		}

		/// <summary>
		/// Entry from Java for sendReport; the boolean arrives by value.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}

		static IntPtr id_sendReport_Z;
		/// <summary>
		/// Overrides the base class member and passes the boolean to Java's sendReport.
		/// </summary>
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override void SendReport (bool p0)
		{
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
		/// Delegate for setPlatformOpId(int), created once.
		/// </summary>
		static Delegate cb_setPlatformOpId_I;
		static Delegate GetSetPlatformOpId_IHandler ()
		{
			if (cb_setPlatformOpId_I == null)
				cb_setPlatformOpId_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetPlatformOpId_I));
			return cb_setPlatformOpId_I;
		}

		/// <summary>
		/// Entry from Java for setPlatformOpId; it calls the managed SetPlatformOpId, so a managed
		/// override sees each value Java sets through the method.
		/// </summary>
		static void n_SetPlatformOpId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlatformOpId (p0);
		}

		static IntPtr id_setPlatformOpId_I;
		/// <summary>
		/// Goes through the Java setter, unlike writing MPlatformOpId, which changes the field
		/// without running any method.
		/// </summary>
		[Register ("setPlatformOpId", "(I)V", "GetSetPlatformOpId_IHandler")]
		protected virtual void SetPlatformOpId (int p0)
		{
			if (id_setPlatformOpId_I == IntPtr.Zero)
				id_setPlatformOpId_I = JNIEnv.GetMethodID (class_ref, "setPlatformOpId", "(I)V");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPlatformOpId_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatformOpId", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for setSelectedPlatform(), created once.
		/// </summary>
		static Delegate cb_setSelectedPlatform;
		static Delegate GetSetSelectedPlatformHandler ()
		{
			if (cb_setSelectedPlatform == null)
				cb_setSelectedPlatform = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SetSelectedPlatform));
			return cb_setSelectedPlatform;
		}

		/// <summary>
		/// Entry from Java for setSelectedPlatform; it runs the managed subclass's implementation.
		/// </summary>
		static void n_SetSelectedPlatform (IntPtr jnienv, IntPtr native__this)
		{
			CustomHandler __this = Java.Lang.Object.GetObject<CustomHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedPlatform ();
		}

		/// <summary>
		/// Abstract with no arguments and no result; Java reaches it only through the n_ callback
		/// above.
		/// </summary>
		[Register ("setSelectedPlatform", "()V", "GetSetSelectedPlatformHandler")]
		protected abstract void SetSelectedPlatform ();
	}
}
