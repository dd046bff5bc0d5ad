/*
 * Connects a set of Java callback listeners to managed code over JNI, so callbacks can run in
 * either direction. Each Java interface gets a managed interface whose Register attributes tie a
 * Java method name and signature to a static handler getter. Each interface also gets an Invoker
 * class that wraps a Java-side implementation and forwards managed calls through method IDs
 * resolved on first use. The Invoker's static n_ callbacks turn incoming JNI handles into wrappers
 * before calling the managed implementation. Some interfaces also get an Implementor, a Java peer
 * that invokes .NET delegates with EventArgs payloads. LoginListener is bound as an abstract class
 * instead, and it picks virtual or non-virtual Java calls by comparing its runtime type with
 * ThresholdType.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.OS;

namespace Com.Umeng.Socialize.Controller.Listener
{
    /// <summary>
    /// Outer container for the nested listener bindings. DoNotGenerateAcw marks it as bound to an
    /// existing Java class, so no Java callable wrapper is produced for it.
    /// </summary>
    [Register("com/umeng/socialize/controller/listener/SocializeListeners", DoNotGenerateAcw=true)]
    public abstract class SocializeListeners:Java.Lang.Object
    {
        /// <summary>
        /// Only constructor, and it wraps an existing Java reference; transfer decides whether this
        /// wrapper takes over the JNI reference. Because it is protected and the class is abstract,
        /// managed code cannot create an instance from nothing.
        /// </summary>
        protected SocializeListeners (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The third Register argument names the invoker type the runtime uses when a Java
        /// FetchCommetsListener reaches managed code without a managed peer of its own.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker")]
        public interface IFetchCommetsListener : IJavaObject
        {
            /// <summary>
            /// The connector string pairs the Java method onComplete(int, java.util.List,
            /// SocializeEntity) with the getter that supplies its native callback. The managed name
            /// OnFetchCommetsComplete differs from the Java name onComplete, so this attribute
            /// alone links the two.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(ILjava/util/List;Lcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnFetchCommetsComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker, raldarix")]
            void OnFetchCommetsComplete(int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

            /// <summary>
            /// Maps the argument-less Java onStart to OnStart. Java finds the method by the name
            /// and the "()V" signature, so renaming the Java side means changing this string too.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker, raldarix")]
            void OnStart();

        }

        /// <summary>
        /// Wraps a Java object that implements FetchCommetsListener so managed callers can use it
        /// as IFetchCommetsListener, with every call forwarded through JNI. The SuppressMessage
        /// attribute only silences a trimming analysis warning and does not change behavior.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener", DoNotGenerateAcw=true)]
        internal class IFetchCommetsListenerInvoker : global::Java.Lang.Object, IFetchCommetsListener {
	
            /// <summary>
            /// Class reference for the Java interface, looked up once when the type is initialized;
            /// only Validate consults it, while calls go through the per-instance class_ref.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener");
            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, not the
            /// interface. Method IDs are resolved against it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Resolves a handle to the managed IFetchCommetsListener through the runtime's object
            /// lookup; transfer decides who owns the JNI reference afterwards.
            /// </summary>
            public static IFetchCommetsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFetchCommetsListener> (handle, transfer);
            }

            /// <summary>
            /// Runs as the argument of the base constructor call. A handle whose Java object does
            /// not implement the interface therefore throws InvalidCastException before any wrapper
            /// state exists, and the message names both the actual and the expected Java type.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchCommetsListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference before the base disposal and then zeroes it, so a second
            /// Dispose finds IntPtr.Zero and does not delete the same global reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validation happens first, through the base call. GetObjectClass then yields a local
            /// reference, which is promoted to a global one before the local is deleted, so
            /// class_ref stays valid beyond the current JNI frame.
            /// </summary>
            public IFetchCommetsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// ThresholdClass and ThresholdType describe this wrapper to Java.Lang.Object: the
            /// wrapped object's own captured class and the invoker type itself.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IFetchCommetsListenerInvoker); }
            }

            /// <summary>
            /// Caches the delegate handed to JNI for onComplete. It is static because one native
            /// callback serves every managed implementation of this interface, whatever object it
            /// is called on.
            /// </summary>
            static Delegate cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
            /// <summary>
            /// Named in the onComplete connector string; the runtime calls it when it registers
            /// native methods. The delegate is created once, and the static field keeps it
            /// reachable while Java may still call it.
            /// </summary>
            static Delegate GetOnFetchCommetsComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_Handler ()
            {
                // The Action type arguments mirror the native call: JNIEnv pointer, receiver
                // handle, the int, the list handle and the entity handle.
                if (cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ == null)
                    cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnFetchCommetsComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_);
                return cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
            }

            /// <summary>
            /// Entry point when Java calls onComplete on an object whose implementation is managed.
            /// It converts the raw JNI arguments to managed types and passes them unchanged to the
            /// interface method.
            /// </summary>
            static void n_OnFetchCommetsComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                // The handles belong to the current JNI call, so every lookup here uses
                // DoNotTransfer and leaves deletion to the JNI frame.
                IFetchCommetsListener __this = global::Java.Lang.Object.GetObject<IFetchCommetsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Turns the java.util.List handle into an IList of UMComment through JavaList;
                // like the other lookups, it does not take over the reference.
                global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMComment>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
                // p0 goes straight through, because JNI delivers a Java int as a plain value; only
                // the reference arguments needed conversion.
                __this.OnFetchCommetsComplete (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Instance field rather than static because class_ref can differ between wrapped
            /// objects. Zero means onComplete has not yet been resolved for this wrapper.
            /// </summary>
            IntPtr id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
            /// <summary>
            /// Forwards a managed call to the Java object's onComplete. It resolves the method ID
            /// on first use, converts the list to a temporary Java reference, makes the call, and
            /// then releases that reference.
            /// </summary>
            public void OnFetchCommetsComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
            {
                // The first call pays for GetMethodID with the exact Java signature. Later calls
                // reuse the ID, which JNI keeps valid while the class stays loaded.
                if (id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
                    id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/List;Lcom/umeng/socialize/bean/SocializeEntity;)V");
                // ToLocalJniHandle produces a Java List for the managed list as a new local
                // reference that this method must release.
                IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMComment>.ToLocalJniHandle (p1);
                // Arguments are packed as JValue in the Java parameter order int, List,
                // SocializeEntity. p2 is passed as its wrapper object, so its existing handle is
                // used.
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (native_p1), new JValue (p2));
                // Deletes the local list reference created above; without this, every call would
                // leave one more local reference in the current native frame.
                JNIEnv.DeleteLocalRef (native_p1);
            }

            /// <summary>
            /// Static cache for this interface's onStart native delegate.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Builds the onStart native callback on first request and returns the same delegate
            /// afterwards.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Called from Java for onStart. It only resolves the managed peer from the receiver
            /// handle, since there are no arguments to convert.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                IFetchCommetsListener __this = global::Java.Lang.Object.GetObject<IFetchCommetsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper cache of the onStart method ID, resolved against this object's class.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls the Java object's onStart. The ID lookup happens once per wrapper, and no
            /// temporary references are involved.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }
        /// <summary>
        /// Carries the three onComplete arguments to handlers raised by the implementor. The values
        /// are read-only through P0, P1 and P2, which keep the positional Java parameter names.
        /// </summary>
        public class FetchCommetsCompleteEventArgs : EventArgs {


            /// <summary>
            /// Stores the references exactly as given, so handlers see the same list and entity
            /// objects the callback received.
            /// </summary>
            public FetchCommetsCompleteEventArgs (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            /// <summary>
            /// The backing fields are written only by the constructor, so an instance never changes
            /// after it is raised.
            /// </summary>
            int p0;
            public int P0 {
                get { return p0; }
            }

            global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1;
            public global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> P1 {
                get { return p1; }
            }

            global::Com.Umeng.Socialize.Bean.SocializeEntity p2;
            public global::Com.Umeng.Socialize.Bean.SocializeEntity P2 {
                get { return p2; }
            }
        }

        /// <summary>
        /// Java peer that implements FetchCommetsListener in managed code by routing each Java
        /// callback to a public delegate field. The Register attribute names the Java class that
        /// backs it.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchCommetsListenerImplementor")]
        internal sealed class IFetchCommetsListenerImplementor : global::Java.Lang.Object, IFetchCommetsListener {
	
            /// <summary>
            /// Object passed as sender to every handler; it is set by whoever creates the
            /// implementor and never reassigned.
            /// </summary>
            object sender;

            /// <summary>
            /// The base call starts creating a Java instance of the registered peer class with its
            /// no-argument constructor. TransferLocalRef makes this wrapper the owner of the
            /// returned local reference.
            /// </summary>
            public IFetchCommetsListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchCommetsListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes the Java creation begun in the base call; it has to come after the
                // base constructor, because only then does Handle refer to the new object.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                // Handlers receive this value unchanged as their sender argument.
                this.sender = sender;
            }


            /// <summary>
            /// Public multicast delegate field rather than an event, so owning code can combine or
            /// clear handlers directly. While it is null, onComplete from Java has no effect.
            /// </summary>
            public EventHandler<FetchCommetsCompleteEventArgs> OnFetchCommetsCompleteHandler;
            public void OnFetchCommetsComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
            {
                // Copying the field to a local before the null check means a handler removed by
                // another thread between check and call cannot cause a null invocation.
                var __h = OnFetchCommetsCompleteHandler;
                if (__h != null)
                    __h (sender, new FetchCommetsCompleteEventArgs (p0, p1, p2));
            }

            /// <summary>
            /// Plain EventHandler because onStart carries no data; each call raises a new EventArgs
            /// instance.
            /// </summary>
            public EventHandler OnStartHandler;
            public void OnStart ()
            {
                // Same snapshot-then-check pattern as the completion handler.
                var __h = OnStartHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// Returns true only when both handler fields are null, that is, when no Java callback
            /// on this peer would reach any handler.
            /// </summary>
            internal static bool __IsEmpty (IFetchCommetsListenerImplementor value)
            {
                return value.OnFetchCommetsCompleteHandler == null && value.OnStartHandler == null;
            }
        }

        /// <summary>
        /// Binds FetchFriendsListener: onComplete delivers an int and a java.util.List of UMFriend,
        /// and onStart takes no data.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker")]
        public interface IFetchFriendsListener : IJavaObject
        {
            /// <summary>
            /// Java onComplete(int, java.util.List) maps to OnFetchFriendsComplete. The element
            /// type UMFriend exists only on the managed side, since the JNI signature carries the
            /// raw List.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(ILjava/util/List;)V", "GetOnFetchFriendsComplete_ILjava_util_List_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker, raldarix")]
            void OnFetchFriendsComplete(int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1);

            /// <summary>
            /// Same onStart binding as the other argument-less listeners, but its handler getter
            /// lives on this interface's own invoker.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker, raldarix")]
            void OnStart();

        }

        /// <summary>
        /// Managed view of a Java FetchFriendsListener object. It forwards both methods through JNI
        /// with the same validate, capture-class and dispose sequence as the other invokers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener", DoNotGenerateAcw=true)]
        internal class IFetchFriendsListenerInvoker : global::Java.Lang.Object, IFetchFriendsListener {
	
            /// <summary>
            /// Interface class looked up once per type and used only by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener");
            /// <summary>
            /// Global reference to the wrapped object's concrete class, owned by this wrapper until
            /// Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IFetchFriendsListener for a handle, honoring the given ownership
            /// transfer.
            /// </summary>
            public static IFetchFriendsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFetchFriendsListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the Java object is not a FetchFriendsListener;
            /// otherwise it returns the handle untouched so it can feed the base constructor.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchFriendsListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference at most once, because the field is cleared right
            /// after, and then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Order matters here: the global reference is made from the local class reference
            /// before that local is deleted. Reversing the two would create the global reference
            /// from a freed one.
            /// </summary>
            public IFetchFriendsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The threshold pair is the object's captured class and this invoker type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IFetchFriendsListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the two-argument onComplete native callback.
            /// </summary>
            static Delegate cb_onComplete_ILjava_util_List_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onComplete(int, List) delegate on first use; its Action shape ends with
            /// the int and the list handle.
            /// </summary>
            static Delegate GetOnFetchFriendsComplete_ILjava_util_List_Handler ()
            {
                if (cb_onComplete_ILjava_util_List_ == null)
                    cb_onComplete_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFetchFriendsComplete_ILjava_util_List_);
                return cb_onComplete_ILjava_util_List_;
            }

            /// <summary>
            /// Java-to-managed path for onComplete: it resolves the peer, wraps the list handle as
            /// IList of UMFriend, and passes the int through.
            /// </summary>
            static void n_OnFetchFriendsComplete_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                IFetchFriendsListener __this = global::Java.Lang.Object.GetObject<IFetchFriendsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer means the list wrapper does not take over the reference owned by
                // the JNI call.
                global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMFriend>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnFetchFriendsComplete (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID for onComplete(int, List); zero until the first call.
            /// </summary>
            IntPtr id_onComplete_ILjava_util_List_;
            /// <summary>
            /// Managed-to-Java path: it converts the list to a temporary local Java reference,
            /// calls onComplete on the wrapped object, and deletes that reference.
            /// </summary>
            public void OnFetchFriendsComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
            {
                // The first call resolves the ID against class_ref with "(ILjava/util/List;)V"; if
                // the Java class lacks that exact signature, the failure shows up here.
                if (id_onComplete_ILjava_util_List_ == IntPtr.Zero)
                    id_onComplete_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/List;)V");
                // The managed list is marshalled into a Java List held by a new local reference.
                IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMFriend>.ToLocalJniHandle (p1);
                // The int is passed by value and the list by the new local reference, in Java
                // parameter order.
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_List_, new JValue (p0), new JValue (native_p1));
                // Releases only this JNI handle. A Java list the listener kept elsewhere stays
                // alive through that listener's own reference.
                JNIEnv.DeleteLocalRef (native_p1);
            }

            /// <summary>
            /// onStart delegate cache; each invoker type declares its own, so these caches are not
            /// shared across interfaces.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Returns the cached onStart delegate, creating it the first time the runtime asks.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Invoked by Java for onStart; only the receiver handle needs resolving.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                IFetchFriendsListener __this = global::Java.Lang.Object.GetObject<IFetchFriendsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// onStart method ID for this wrapper, resolved on first use.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped Java object with the cached ID.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Event payload for friend-fetch completion, holding the int argument and the friend list
        /// from onComplete as P0 and P1.
        /// </summary>
        public class FetchFriendsCompleteEventArgs : EventArgs {


            /// <summary>
            /// Keeps the list reference as delivered, so handlers and the callback share one IList
            /// object.
            /// </summary>
            public FetchFriendsCompleteEventArgs (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// No setters exist; the values are fixed at construction.
            /// </summary>
            int p0;
            public int P0 {
                get { return p0; }
            }

            global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1;
            public global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Java peer for FetchFriendsListener that invokes OnFetchFriendsCompleteHandler and
        /// OnStartHandler with the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchFriendsListenerImplementor")]
        internal sealed class IFetchFriendsListenerImplementor : global::Java.Lang.Object, IFetchFriendsListener {
	
            /// <summary>
            /// Sender reported to handlers, fixed at construction.
            /// </summary>
            object sender;

            /// <summary>
            /// The base call begins creating the Java instance of the peer class named in Register
            /// and takes ownership of its local reference.
            /// </summary>
            public IFetchFriendsListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchFriendsListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Finishes the Java construction using the handle the base constructor stored.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


            /// <summary>
            /// Null until a handler is assigned; in that state onComplete from Java returns without
            /// doing anything.
            /// </summary>
            public EventHandler<FetchFriendsCompleteEventArgs> OnFetchFriendsCompleteHandler;
            public void OnFetchFriendsComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
            {
                // The local snapshot guards against the field becoming null between the check and
                // the call.
                var __h = OnFetchFriendsCompleteHandler;
                if (__h != null)
                    __h (sender, new FetchFriendsCompleteEventArgs (p0, p1));
            }

            /// <summary>
            /// Handler for onStart, raised with empty EventArgs.
            /// </summary>
            public EventHandler OnStartHandler;
            public void OnStart ()
            {
                var __h = OnStartHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// True when neither handler is set, meaning every callback to this peer would go
            /// nowhere.
            /// </summary>
            internal static bool __IsEmpty (IFetchFriendsListenerImplementor value)
            {
                return value.OnFetchFriendsCompleteHandler == null && value.OnStartHandler == null;
            }
        }

        /// <summary>
        /// Binds FetchUserListener, whose completion callback carries an int and a single
        /// SocializeUser object rather than a collection.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker")]
        public interface IFetchUserListener : IJavaObject
        {
            /// <summary>
            /// Maps Java onComplete(int, SocializeUser) to OnFetchUserComplete through this
            /// interface's invoker.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(ILcom/umeng/socialize/bean/SocializeUser;)V", "GetOnFetchUserComplete_ILcom_umeng_socialize_bean_SocializeUser_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker, raldarix")]
            void OnFetchUserComplete(int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1);

            /// <summary>
            /// onStart binding for FetchUserListener.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker, raldarix")]
            void OnStart();
        }

        /// <summary>
        /// Wraps a Java FetchUserListener. Unlike the list-based invokers, its completion call
        /// creates no temporary Java reference, because both arguments can be passed directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener", DoNotGenerateAcw=true)]
        internal class IFetchUserListenerInvoker : global::Java.Lang.Object, IFetchUserListener {
            /// <summary>
            /// Interface class used only to validate incoming handles.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener");
            /// <summary>
            /// Global class reference of the wrapped object, created in the constructor and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Lookup helper that returns the managed IFetchUserListener for a handle.
            /// </summary>
            public static IFetchUserListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFetchUserListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects a handle whose object does not implement FetchUserListener by throwing
            /// InvalidCastException.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchUserListener"));
                return handle;
            }

            /// <summary>
            /// Clearing class_ref after deletion ensures a repeated Dispose does not delete it
            /// again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates first, then holds the object's class in a global reference for the
            /// lifetime of this wrapper.
            /// </summary>
            public IFetchUserListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The threshold class for this wrapper is the object's own class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IFetchUserListenerInvoker); }
            }

            /// <summary>
            /// Shared cache for the onComplete(int, SocializeUser) native delegate.
            /// </summary>
            static Delegate cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the native delegate lazily; its Action shape is JNIEnv, receiver, int, user
            /// handle.
            /// </summary>
            static Delegate GetOnFetchUserComplete_ILcom_umeng_socialize_bean_SocializeUser_Handler ()
            {
                if (cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ == null)
                    cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFetchUserComplete_ILcom_umeng_socialize_bean_SocializeUser_);
                return cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
            }

            /// <summary>
            /// Receives onComplete from Java: the user handle becomes a SocializeUser wrapper and
            /// is forwarded with the int.
            /// </summary>
            static void n_OnFetchUserComplete_ILcom_umeng_socialize_bean_SocializeUser_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                IFetchUserListener __this = global::Java.Lang.Object.GetObject<IFetchUserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A null user from Java arrives as IntPtr.Zero, and the lookup then gives null,
                // which reaches the implementation as is.
                global::Com.Umeng.Socialize.Bean.SocializeUser p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeUser> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnFetchUserComplete (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper ID for onComplete(int, SocializeUser), filled on first use.
            /// </summary>
            IntPtr id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
            /// <summary>
            /// Resolves the ID once, then passes the int by value and the user through its existing
            /// handle.
            /// </summary>
            public void OnFetchUserComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
            {
                if (id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ == IntPtr.Zero)
                    id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILcom/umeng/socialize/bean/SocializeUser;)V");
                // No DeleteLocalRef follows, because this method creates no new reference; p1's
                // handle stays owned by its wrapper.
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_, new JValue (p0), new JValue (p1));
            }

            /// <summary>
            /// Static cache for this interface's onStart delegate.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the onStart native delegate to the runtime, creating it once.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Java calls this for onStart; it forwards to the managed implementation found for the
            /// receiver.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                IFetchUserListener __this = global::Java.Lang.Object.GetObject<IFetchUserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached onStart method ID for this wrapper.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped Java object.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Holds the int and the SocializeUser delivered by onComplete for event handlers.
        /// </summary>
        public class FetchUserCompleteEventArgs : EventArgs {


            /// <summary>
            /// Stores both values without change.
            /// </summary>
            public FetchUserCompleteEventArgs (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// Read-only after construction.
            /// </summary>
            int p0;
            public int P0 {
                get { return p0; }
            }

            global::Com.Umeng.Socialize.Bean.SocializeUser p1;
            public global::Com.Umeng.Socialize.Bean.SocializeUser P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Java peer for FetchUserListener that turns both callbacks into delegate invocations with
        /// the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchUserListenerImplementor")]
        internal sealed class IFetchUserListenerImplementor : global::Java.Lang.Object, IFetchUserListener {
            /// <summary>
            /// Sender passed to every handler.
            /// </summary>
            object sender;

            /// <summary>
            /// The base call starts creating the Java peer instance and takes over its local
            /// reference.
            /// </summary>
            public IFetchUserListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchUserListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction once Handle is set.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


            /// <summary>
            /// While null, a Java onComplete is ignored.
            /// </summary>
            public EventHandler<FetchUserCompleteEventArgs> OnFetchUserCompleteHandler;
            public void OnFetchUserComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
            {
                // Snapshot before the null check, as in the other implementors.
                var __h = OnFetchUserCompleteHandler;
                if (__h != null)
                    __h (sender, new FetchUserCompleteEventArgs (p0, p1));
            }

            /// <summary>
            /// onStart handler; it receives a new empty EventArgs on each call.
            /// </summary>
            public EventHandler OnStartHandler;
            public void OnStart ()
            {
                var __h = OnStartHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// True only when both handler fields are null.
            /// </summary>
            internal static bool __IsEmpty (IFetchUserListenerImplementor value)
            {
                return value.OnFetchUserCompleteHandler == null && value.OnStartHandler == null;
            }
        }

        /// <summary>
        /// Binds the Java abstract class LoginListener rather than an interface, so managed code
        /// subclasses it and overrides the virtual methods. Each method calls the Java
        /// implementation virtually or non-virtually, depending on whether the runtime type is the
        /// bound type itself.
        /// </summary>
        [Register("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", DoNotGenerateAcw=true)]
        public abstract class LoginListener : Java.Lang.Object
        {
            /// <summary>
            /// Cached class handle, zero until class_ref is first read.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// FindClass with the ref field looks the class up on first access and stores it in
            /// java_class_handle; later reads return the stored handle.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", ref java_class_handle);
                }
            }

            /// <summary>
            /// The threshold class here is the Java LoginListener class itself, the target of the
            /// non-virtual calls below.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// ThresholdType is LoginListener, so any managed subclass differs from it, which is
            /// what the GetType() checks below detect.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (LoginListener); }
            }

            /// <summary>
            /// Wraps an existing Java instance; LoginListenerInvoker builds on this constructor.
            /// </summary>
            protected LoginListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Static ID of the Java no-argument constructor, used only when a plain LoginListener
            /// is created.
            /// </summary>
            static IntPtr id_ctor;
            /// <summary>
            /// Public constructor that starts with no handle and creates the Java object itself.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public LoginListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle can already be present when the Java side created the object first and
                // its managed peer is being built; in that case no second Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                    try {
                        // For a managed subclass, the Java object is created from GetType() rather
                        // than the LoginListener class, so the Java instance belongs to the
                        // subclass's own peer type and its overrides can be reached from Java.
                        if (GetType () != typeof (LoginListener)) {
                            SetHandle (
                                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                                    JniHandleOwnership.TransferLocalRef);
                        // Completes construction of the subclass instance after SetHandle, then
                        // returns so the plain LoginListener path below is skipped.
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                            return;
                        }

                        // Resolves the Java constructor ID once for all instances.
                        if (id_ctor == IntPtr.Zero)
                            id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                        // Creates a plain LoginListener Java instance and takes ownership of its
                        // local reference.
                        SetHandle (
                                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                                JniHandleOwnership.TransferLocalRef);
                            // Finishes construction by running the Java constructor identified by
                            // id_ctor.
                            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                    } finally {
                    }
            }

            /// <summary>
            /// Cache of the native delegate that Java uses to reach a managed override of dissmiss.
            /// </summary>
            static Delegate cb_dissmiss;
#pragma warning disable 0169
            /// <summary>
            /// Named in Dissmiss's Register attribute; builds the delegate once and reuses it.
            /// </summary>
            static Delegate GetDissmissHandler ()
            {
                if (cb_dissmiss == null)
                    cb_dissmiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dissmiss);
                return cb_dissmiss;
            }

            /// <summary>
            /// Called from Java for dissmiss on an object backed by a managed subclass; the virtual
            /// call below reaches that subclass's override.
            /// </summary>
            static void n_Dissmiss (IntPtr jnienv, IntPtr native__this)
            {
                LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Dissmiss ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Static ID of dissmiss on Java LoginListener, used by the virtual call path.
            /// </summary>
            static IntPtr id_dissmiss;
            /// <summary>
            /// Register links Java dissmiss()V to this virtual method and its handler getter, which
            /// is how a managed override becomes callable from Java.
            /// </summary>
            [Register ("dissmiss", "()V", "GetDissmissHandler")]
            public virtual unsafe void Dissmiss ()
            {
                if (id_dissmiss == IntPtr.Zero)
                    id_dissmiss = JNIEnv.GetMethodID (class_ref, "dissmiss", "()V");
                // When the instance is exactly the threshold type, a virtual Java call reaches the
                // Java implementation. For a subclass whose override calls base.Dissmiss(), a
                // virtual call would re-enter that override, so the Java method is called
                // non-virtually; that branch looks up its ID on ThresholdClass on each call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_dissmiss);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dissmiss", "()V"));
            }

            /// <summary>
            /// Cache for the loginFailed(int) native delegate.
            /// </summary>
            static Delegate cb_loginFailed_I;
#pragma warning disable 0169
            /// <summary>
            /// Builds the loginFailed delegate; its Action shape ends in the int argument.
            /// </summary>
            static Delegate GetLoginFailed_IHandler ()
            {
                if (cb_loginFailed_I == null)
                    cb_loginFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LoginFailed_I);
                return cb_loginFailed_I;
            }

            /// <summary>
            /// Java entry for loginFailed on managed subclasses; the int is forwarded unchanged.
            /// </summary>
            static void n_LoginFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.LoginFailed (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Static ID of loginFailed(int), cached after first use.
            /// </summary>
            static IntPtr id_loginFailed_I;
            /// <summary>
            /// Links Java loginFailed(I)V to this virtual method.
            /// </summary>
            [Register ("loginFailed", "(I)V", "GetLoginFailed_IHandler")]
            public virtual unsafe void LoginFailed (int p0)
            {
                if (id_loginFailed_I == IntPtr.Zero)
                    id_loginFailed_I = JNIEnv.GetMethodID (class_ref, "loginFailed", "(I)V");
                // Take a class MyLogin deriving from LoginListener, whose LoginFailed override
                // calls base.LoginFailed(3). GetType() is MyLogin, not LoginListener, so 3 goes
                // through CallNonvirtualVoidMethod to Java LoginListener.loginFailed; a virtual
                // call would come back to MyLogin.LoginFailed.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_loginFailed_I, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginFailed", "(I)V"), new JValue (p0));
            }

            /// <summary>
            /// Cache for the loginSuccessed delegate, whose Java parameters are a SHARE_MEDIA
            /// object and a boolean.
            /// </summary>
            static Delegate cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
#pragma warning disable 0169
            /// <summary>
            /// Native delegate shape: JNIEnv, receiver, SHARE_MEDIA handle, bool.
            /// </summary>
            static Delegate GetLoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_ZHandler ()
            {
                if (cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z == null)
                    cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z);
                return cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
            }

            /// <summary>
            /// Converts the SHARE_MEDIA handle to its wrapper without taking ownership, and passes
            /// the bool through.
            /// </summary>
            static void n_LoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
            {
                LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.LoginSuccessed (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Static ID of loginSuccessed(SHARE_MEDIA, boolean).
            /// </summary>
            static IntPtr id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
            /// <summary>
            /// Links the Java signature, whose trailing Z is the boolean parameter, to this virtual
            /// method.
            /// </summary>
            [Register ("loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V", "GetLoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_ZHandler")]
            public virtual unsafe void LoginSuccessed (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, bool p1)
            {
                if (id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z == IntPtr.Zero)
                    id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z = JNIEnv.GetMethodID (class_ref, "loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V");
                // Same virtual-versus-non-virtual choice as the other methods. p0 goes by its
                // existing handle and p1 as a JNI boolean in a JValue.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z, new JValue (p0), new JValue (p1));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V"), new JValue (p0), new JValue (p1));
            }

        }
        /// <summary>
        /// Concrete wrapper for Java LoginListener objects that have no managed subclass, so the
        /// abstract type can still be represented in managed code.
        /// </summary>
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", DoNotGenerateAcw=true)]
        internal class LoginListenerInvoker : LoginListener {

            /// <summary>
            /// Passes the reference and ownership to LoginListener's wrapping constructor without
            /// creating any Java object.
            /// </summary>
            public LoginListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
            {
            }

            /// <summary>
            /// Overriding ThresholdType with its own type makes GetType() equal ThresholdType in
            /// the base methods, so calls on an invoker take the virtual path and reach the Java
            /// object's own implementation.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (LoginListenerInvoker); }
            }

        }

        /// <summary>
        /// Binds MulStatusListener, which extends the CallbackConfig callback-listener interface;
        /// its completion passes a MultiStatus, an int and a SocializeEntity.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker")]
        public interface IMulStatusListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener
        {
            /// <summary>
            /// Maps onComplete(MultiStatus, int, SocializeEntity) to OnComplete; here the int is
            /// the middle argument, unlike the fetch listeners, where it comes first.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(Lcom/umeng/socialize/bean/MultiStatus;ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker, raldarix")]
            void OnComplete(global::Com.Umeng.Socialize.Bean.MultiStatus p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

            /// <summary>
            /// onStart binding for MulStatusListener.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker, raldarix")]
            void OnStart();
        }

        /// <summary>
        /// Wraps Java MulStatusListener objects for managed callers, forwarding OnComplete and
        /// OnStart through JNI.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener", DoNotGenerateAcw=true)]
        internal class IMulStatusListenerInvoker : global::Java.Lang.Object, IMulStatusListener {
	
            /// <summary>
            /// Interface class consulted by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener");
            /// <summary>
            /// Concrete class reference, owned by each wrapper.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IMulStatusListener for a handle.
            /// </summary>
            public static IMulStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IMulStatusListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object is not a MulStatusListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.MulStatusListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once, then defers to the base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates, then keeps a global reference to the object's class and drops the
            /// temporary local one.
            /// </summary>
            public IMulStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the wrapped object's captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IMulStatusListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onComplete delegate.
            /// </summary>
            static Delegate cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
            /// <summary>
            /// Lazy creation; the Action shape follows the Java order: MultiStatus handle, int,
            /// entity handle.
            /// </summary>
            static Delegate GetOnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
            {
                if (cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
                    cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_);
                return cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
            }

            /// <summary>
            /// Java entry: resolves both object handles to wrappers and forwards them with the
            /// unchanged int between them.
            /// </summary>
            static void n_OnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
            {
                IMulStatusListener __this = global::Java.Lang.Object.GetObject<IMulStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.MultiStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnComplete (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper ID of onComplete, resolved on first use.
            /// </summary>
            IntPtr id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
            /// <summary>
            /// All three arguments can be passed to Java directly, so no temporary references are
            /// created or deleted.
            /// </summary>
            public void OnComplete (global::Com.Umeng.Socialize.Bean.MultiStatus p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
            {
                if (id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
                    id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/umeng/socialize/bean/MultiStatus;ILcom/umeng/socialize/bean/SocializeEntity;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1), new JValue (p2));
            }

            /// <summary>
            /// onStart delegate cache for this invoker.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onStart delegate once.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Java entry for onStart; only the receiver is resolved.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                IMulStatusListener __this = global::Java.Lang.Object.GetObject<IMulStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Lazily resolved onStart method ID.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped object.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Binds OnSnsPlatformClickListener, whose single onClick callback receives an Android
        /// Context, a SocializeEntity and an ISnsPostListener.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IOnSnsPlatformClickListenerInvoker")]
        public interface IOnSnsPlatformClickListener : IJavaObject
        {
            /// <summary>
            /// The third parameter's Java type is the nested SnsPostListener, written with "$" in
            /// the signature as JNI requires for nested classes.
            /// </summary>
            [global::Android.Runtime.Register("onClick", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetOnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IOnSnsPlatformClickListenerInvoker, raldarix")]
            void OnClick(global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);
        }

        /// <summary>
        /// Wrapper that lets managed code call onClick on a Java OnSnsPlatformClickListener.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener", DoNotGenerateAcw=true)]
        internal class IOnSnsPlatformClickListenerInvoker : global::Java.Lang.Object, IOnSnsPlatformClickListener {
	
            /// <summary>
            /// Interface class used by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener");
            /// <summary>
            /// Concrete class of the wrapped object, held as a global reference.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Lookup helper for IOnSnsPlatformClickListener handles.
            /// </summary>
            public static IOnSnsPlatformClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnSnsPlatformClickListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException for objects that do not implement
            /// OnSnsPlatformClickListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.OnSnsPlatformClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes class_ref once and zeroes it before the base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Captures the object's class as a global reference after validation.
            /// </summary>
            public IOnSnsPlatformClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IOnSnsPlatformClickListenerInvoker); }
            }

            /// <summary>
            /// Cache for the onClick native delegate.
            /// </summary>
            static Delegate cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
#pragma warning disable 0169
            /// <summary>
            /// Creates it lazily; its Action carries three object handles after the receiver.
            /// </summary>
            static Delegate GetOnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
            {
                if (cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
                    cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_);
                return cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
            }

            /// <summary>
            /// Converts the context, entity and post-listener handles to managed objects without
            /// taking ownership, then calls OnClick.
            /// </summary>
            static void n_OnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                IOnSnsPlatformClickListener __this = global::Java.Lang.Object.GetObject<IOnSnsPlatformClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
                // The post-listener handle is resolved as ISnsPostListener, whose Register
                // attribute names ISnsPostListenerInvoker for Java objects without a managed peer.
                global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnClick (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper ID of onClick.
            /// </summary>
            IntPtr id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
            /// <summary>
            /// All three objects go by their existing handles, so nothing needs releasing
            /// afterwards.
            /// </summary>
            public void OnClick (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
            {
                if (id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
                    id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
            }

        }

        /// <summary>
        /// Payload for the click event: context, entity and post listener as P0, P1 and P2.
        /// </summary>
        public class SnsPlatformClickEventArgs : EventArgs {


            /// <summary>
            /// Stores the three references unchanged.
            /// </summary>
            public SnsPlatformClickEventArgs (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            /// <summary>
            /// Read-only after construction.
            /// </summary>
            global::Android.Content.Context p0;
            public global::Android.Content.Context P0 {
                get { return p0; }
            }

            global::Com.Umeng.Socialize.Bean.SocializeEntity p1;
            public global::Com.Umeng.Socialize.Bean.SocializeEntity P1 {
                get { return p1; }
            }

            global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2;
            public global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener P2 {
                get { return p2; }
            }
        }

        /// <summary>
        /// Java peer for OnSnsPlatformClickListener; with only one Java method, a single delegate
        /// field named Handler serves it.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_OnSnsPlatformClickListenerImplementor")]
        internal sealed class IOnSnsPlatformClickListenerImplementor : global::Java.Lang.Object, IOnSnsPlatformClickListener {
	
            /// <summary>
            /// Sender passed to handlers.
            /// </summary>
            object sender;

            /// <summary>
            /// Begins creating the Java peer instance and takes over its local reference.
            /// </summary>
            public IOnSnsPlatformClickListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_OnSnsPlatformClickListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Finishes Java construction after the base set Handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


            /// <summary>
            /// While null, onClick from Java does nothing.
            /// </summary>
            public EventHandler<SnsPlatformClickEventArgs> Handler;
            public void OnClick (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
            {
                // Snapshot before the null check guards against concurrent removal.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new SnsPlatformClickEventArgs (p0, p1, p2));
            }

            /// <summary>
            /// True when Handler is null, the only handler this peer has.
            /// </summary>
            internal static bool __IsEmpty (IOnSnsPlatformClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Binds SnsPostListener, which extends the callback-listener interface; completion reports
        /// a SHARE_MEDIA value, an int and the entity.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker")]
        public interface ISnsPostListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener
        {
            /// <summary>
            /// Same managed name OnComplete as in MulStatusListener, but the first parameter is
            /// SHARE_MEDIA rather than MultiStatus, so the Java signature and handler getter
            /// differ.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker, raldarix")]
            void OnComplete(global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

            /// <summary>
            /// onStart binding for SnsPostListener.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker, raldarix")]
            void OnStart();
        }

        /// <summary>
        /// Wraps Java SnsPostListener objects for managed callers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener", DoNotGenerateAcw=true)]
        internal class ISnsPostListenerInvoker : global::Java.Lang.Object, ISnsPostListener {
	
            /// <summary>
            /// Interface class checked by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener");
            /// <summary>
            /// Global reference to the object's concrete class.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed ISnsPostListener for a handle.
            /// </summary>
            public static ISnsPostListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ISnsPostListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException for objects that are not SnsPostListener instances.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener"));
                return handle;
            }

            /// <summary>
            /// Single release of class_ref, then base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validation, then capture of the object's class as a global reference.
            /// </summary>
            public ISnsPostListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ISnsPostListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onComplete delegate.
            /// </summary>
            static Delegate cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: SHARE_MEDIA handle, int, entity handle.
            /// </summary>
            static Delegate GetOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
            {
                if (cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
                    cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_);
                return cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
            }

            /// <summary>
            /// Converts the SHARE_MEDIA and entity handles; the int passes through.
            /// </summary>
            static void n_OnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
            {
                ISnsPostListener __this = global::Java.Lang.Object.GetObject<ISnsPostListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.OnComplete (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper ID of onComplete.
            /// </summary>
            IntPtr id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
            /// <summary>
            /// Forwards to Java with the existing handles; no temporary references are needed.
            /// </summary>
            public void OnComplete (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
            {
                if (id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
                    id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1), new JValue (p2));
            }

            /// <summary>
            /// onStart delegate cache.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onStart delegate once.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Java entry for onStart.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                ISnsPostListener __this = global::Java.Lang.Object.GetObject<ISnsPostListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// onStart method ID for this wrapper.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped object.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Binds SocializeClientListener, which extends the callback-listener interface with
        /// onComplete(int, SocializeEntity) and onStart().
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker")]
        public interface ISocializeClientListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener
        {
            /// <summary>
            /// Maps onComplete(int, SocializeEntity) to OnComplete.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker, raldarix")]
            void OnComplete(int p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1);

            /// <summary>
            /// onStart binding for SocializeClientListener.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker, raldarix")]
            void OnStart();
        }

        /// <summary>
        /// Wraps Java SocializeClientListener objects for managed callers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener", DoNotGenerateAcw=true)]
        internal class ISocializeClientListenerInvoker : global::Java.Lang.Object, ISocializeClientListener {
	
            /// <summary>
            /// Interface class checked by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener");
            /// <summary>
            /// Concrete class reference owned by the wrapper.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed ISocializeClientListener for a handle.
            /// </summary>
            public static ISocializeClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ISocializeClientListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object lacks the interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once before base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates, then keeps the object's class as a global reference.
            /// </summary>
            public ISocializeClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ISocializeClientListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onComplete delegate.
            /// </summary>
            static Delegate cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: int, entity handle.
            /// </summary>
            static Delegate GetOnComplete_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
            {
                if (cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
                    cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnComplete_ILcom_umeng_socialize_bean_SocializeEntity_);
                return cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
            }

            /// <summary>
            /// Resolves the entity handle and forwards it with the int.
            /// </summary>
            static void n_OnComplete_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                ISocializeClientListener __this = global::Java.Lang.Object.GetObject<ISocializeClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnComplete (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onComplete ID.
            /// </summary>
            IntPtr id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
            /// <summary>
            /// Passes the int by value and the entity by its handle; no cleanup is needed.
            /// </summary>
            public void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1)
            {
                if (id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
                    id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1));
            }

            /// <summary>
            /// onStart delegate cache.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onStart delegate once.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Java entry for onStart.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                ISocializeClientListener __this = global::Java.Lang.Object.GetObject<ISocializeClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// onStart method ID for this wrapper.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped object.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Binds UMAuthListener, whose four callbacks each carry a SHARE_MEDIA value; unlike the
        /// other listeners, its onStart takes an argument.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker")]
        public interface IUMAuthListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener
        {
            /// <summary>
            /// onCancel receives only the SHARE_MEDIA value.
            /// </summary>
            [global::Android.Runtime.Register("onCancel", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, raldarix")]
            void OnCancel(global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0);

            /// <summary>
            /// onComplete receives an Android Bundle first and the SHARE_MEDIA value second.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(Landroid/os/Bundle;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, raldarix")]
            void OnComplete(global::Android.OS.Bundle p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1);

            /// <summary>
            /// onError receives the SocializeException as an ordinary argument; it is not thrown
            /// across the boundary.
            /// </summary>
            [global::Android.Runtime.Register("onError", "(Lcom/umeng/socialize/exception/SocializeException;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, raldarix")]
            void OnError(global::Com.Umeng.Socialize.Exception.SocializeException p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1);

            /// <summary>
            /// This onStart has the signature "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V" rather
            /// than "()V", so its handler getter name includes the parameter type.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, raldarix")]
            void OnStart(global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0);
        }

        /// <summary>
        /// Wraps Java UMAuthListener objects, forwarding all four callbacks through JNI.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener", DoNotGenerateAcw=true)]
        internal class IUMAuthListenerInvoker : global::Java.Lang.Object, IUMAuthListener {
	
            /// <summary>
            /// Interface class checked by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener");
            /// <summary>
            /// Concrete class reference owned by this wrapper.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IUMAuthListener for a handle.
            /// </summary>
            public static IUMAuthListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IUMAuthListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object is not a UMAuthListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once, then calls the base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates, then holds the object's class in a global reference.
            /// </summary>
            public IUMAuthListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IUMAuthListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onCancel delegate.
            /// </summary>
            static Delegate cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: receiver plus one SHARE_MEDIA handle.
            /// </summary>
            static Delegate GetOnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
            {
                if (cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
                    cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
                return cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            }

            /// <summary>
            /// Resolves the SHARE_MEDIA handle and calls OnCancel.
            /// </summary>
            static void n_OnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IUMAuthListener __this = global::Java.Lang.Object.GetObject<IUMAuthListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnCancel (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onCancel ID.
            /// </summary>
            IntPtr id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            /// <summary>
            /// Forwards onCancel with the value's existing handle.
            /// </summary>
            public void OnCancel (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
            {
                if (id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
                    id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0));
            }

            /// <summary>
            /// Static cache for the onComplete delegate.
            /// </summary>
            static Delegate cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: Bundle handle, SHARE_MEDIA handle.
            /// </summary>
            static Delegate GetOnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
            {
                if (cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
                    cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
                return cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            }

            /// <summary>
            /// Converts both handles to managed wrappers before calling OnComplete.
            /// </summary>
            static void n_OnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                IUMAuthListener __this = global::Java.Lang.Object.GetObject<IUMAuthListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Bundle wrapper does not take over the JNI reference, matching the other
                // conversions.
                global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnComplete (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onComplete ID.
            /// </summary>
            IntPtr id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            /// <summary>
            /// Passes the Bundle and the SHARE_MEDIA value by their existing handles.
            /// </summary>
            public void OnComplete (global::Android.OS.Bundle p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
            {
                if (id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
                    id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Landroid/os/Bundle;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0), new JValue (p1));
            }

            /// <summary>
            /// Static cache for the onError delegate.
            /// </summary>
            static Delegate cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: exception handle, SHARE_MEDIA handle.
            /// </summary>
            static Delegate GetOnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
            {
                if (cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
                    cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
                return cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            }

            /// <summary>
            /// Resolves the exception and platform handles and calls OnError.
            /// </summary>
            static void n_OnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                IUMAuthListener __this = global::Java.Lang.Object.GetObject<IUMAuthListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The SocializeException is wrapped as a managed object, so the handler can
                // inspect it without anything being thrown.
                global::Com.Umeng.Socialize.Exception.SocializeException p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Exception.SocializeException> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnError (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onError ID.
            /// </summary>
            IntPtr id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            /// <summary>
            /// Passes the exception object to Java as an argument in its JValue.
            /// </summary>
            public void OnError (global::Com.Umeng.Socialize.Exception.SocializeException p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
            {
                if (id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
                    id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/umeng/socialize/exception/SocializeException;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0), new JValue (p1));
            }

            /// <summary>
            /// Static cache for the one-argument onStart delegate.
            /// </summary>
            static Delegate cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: receiver plus SHARE_MEDIA handle.
            /// </summary>
            static Delegate GetOnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
            {
                if (cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
                    cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
                return cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            }

            /// <summary>
            /// Resolves the SHARE_MEDIA handle and calls OnStart with it.
            /// </summary>
            static void n_OnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IUMAuthListener __this = global::Java.Lang.Object.GetObject<IUMAuthListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnStart (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper ID of the one-argument onStart.
            /// </summary>
            IntPtr id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
            /// <summary>
            /// Forwards onStart with its SHARE_MEDIA argument.
            /// </summary>
            public void OnStart (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
            {
                if (id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
                    id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0));
            }

        }

        /// <summary>
        /// Binds UMDataListener: onComplete(int, java.util.Map) and onStart().
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker")]
        public interface IUMDataListener : IJavaObject
        {
            /// <summary>
            /// The Map is exposed as IDictionary of string to Java.Lang.Object; those key and value
            /// types exist only on the managed side, since the JNI signature carries the raw Map.
            /// </summary>
            [global::Android.Runtime.Register("onComplete", "(ILjava/util/Map;)V", "GetOnUMDataComplete_ILjava_util_Map_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker, raldarix")]
            void OnUMDataComplete(int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

            /// <summary>
            /// onStart binding for UMDataListener.
            /// </summary>
            [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker, raldarix")]
            void OnStart();
        }

        /// <summary>
        /// Wraps Java UMDataListener objects; its OnUMDataComplete needs a temporary Java map for
        /// each call.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener", DoNotGenerateAcw=true)]
        internal class IUMDataListenerInvoker : global::Java.Lang.Object, IUMDataListener {
            /// <summary>
            /// Interface class checked by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener");
            /// <summary>
            /// Concrete class reference owned by the wrapper.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IUMDataListener for a handle.
            /// </summary>
            public static IUMDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IUMDataListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object is not a UMDataListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMDataListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once, then calls the base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates, then keeps the object's class as a global reference.
            /// </summary>
            public IUMDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IUMDataListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onComplete delegate.
            /// </summary>
            static Delegate cb_onComplete_ILjava_util_Map_;
#pragma warning disable 0169
            /// <summary>
            /// Action shape: int, map handle.
            /// </summary>
            static Delegate GetOnUMDataComplete_ILjava_util_Map_Handler ()
            {
                if (cb_onComplete_ILjava_util_Map_ == null)
                    cb_onComplete_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUMDataComplete_ILjava_util_Map_);
                return cb_onComplete_ILjava_util_Map_;
            }

            /// <summary>
            /// Java entry: wraps the Map handle as a dictionary and forwards it with the int.
            /// </summary>
            static void n_OnUMDataComplete_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                IUMDataListener __this = global::Java.Lang.Object.GetObject<IUMDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // JavaDictionary.FromJniHandle with DoNotTransfer leaves the map reference owned
                // by the JNI call.
                global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnUMDataComplete (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onComplete ID.
            /// </summary>
            IntPtr id_onComplete_ILjava_util_Map_;
            /// <summary>
            /// Converts the dictionary to a temporary Java map, calls onComplete, then releases
            /// that reference.
            /// </summary>
            public void OnUMDataComplete (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
            {
                if (id_onComplete_ILjava_util_Map_ == IntPtr.Zero)
                    id_onComplete_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/Map;)V");
                // Creates a new local reference to a Java Map for the managed dictionary; this
                // method owns it.
                IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
                // Passes the int by value and the map by the new local reference.
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_Map_, new JValue (p0), new JValue (native_p1));
                // Deletes the temporary map reference; without this, each call would add a local
                // reference to the current frame.
                JNIEnv.DeleteLocalRef (native_p1);
            }

            /// <summary>
            /// onStart delegate cache.
            /// </summary>
            static Delegate cb_onStart;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onStart delegate once.
            /// </summary>
            static Delegate GetOnStartHandler ()
            {
                if (cb_onStart == null)
                    cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
                return cb_onStart;
            }

            /// <summary>
            /// Java entry for onStart.
            /// </summary>
            static void n_OnStart (IntPtr jnienv, IntPtr native__this)
            {
                IUMDataListener __this = global::Java.Lang.Object.GetObject<IUMDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStart ();
            }
#pragma warning restore 0169

            /// <summary>
            /// onStart method ID for this wrapper.
            /// </summary>
            IntPtr id_onStart;
            /// <summary>
            /// Calls onStart on the wrapped object.
            /// </summary>
            public void OnStart ()
            {
                if (id_onStart == IntPtr.Zero)
                    id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onStart);
            }

        }

        /// <summary>
        /// Event payload holding the int and the dictionary from onComplete as P0 and P1.
        /// </summary>
        public class UMDataCompleteEventArgs : EventArgs {


            /// <summary>
            /// Stores the dictionary reference unchanged, so handlers see the object the callback
            /// received.
            /// </summary>
            public UMDataCompleteEventArgs (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// Read-only after construction.
            /// </summary>
            int p0;
            public int P0 {
                get { return p0; }
            }

            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1;
            public global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Java peer for UMDataListener that invokes OnUMDataCompleteHandler and OnStartHandler
        /// with the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMDataListenerImplementor")]
        internal sealed class IUMDataListenerImplementor : global::Java.Lang.Object, IUMDataListener {
            /// <summary>
            /// Sender passed to handlers.
            /// </summary>
            object sender;

            /// <summary>
            /// Begins creating the Java peer instance and takes over its local reference.
            /// </summary>
            public IUMDataListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMDataListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction once Handle is set.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// While null, onComplete from Java is ignored.
            /// </summary>
            public EventHandler<UMDataCompleteEventArgs> OnUMDataCompleteHandler;
            public void OnUMDataComplete (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
            {
                // Snapshot before the null check guards against concurrent removal.
                var __h = OnUMDataCompleteHandler;
                if (__h != null)
                    __h (sender, new UMDataCompleteEventArgs (p0, p1));
            }

            /// <summary>
            /// onStart handler, raised with a new empty EventArgs.
            /// </summary>
            public EventHandler OnStartHandler;
            public void OnStart ()
            {
                var __h = OnStartHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// True only when both handler fields are null.
            /// </summary>
            internal static bool __IsEmpty (IUMDataListenerImplementor value)
            {
                return value.OnUMDataCompleteHandler == null && value.OnStartHandler == null;
            }
        }

        /// <summary>
        /// Binds UMShareBoardListener, which has two argument-less callbacks, onDismiss and onShow.
        /// </summary>
        [global::Android.Runtime.Register("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker")]
        public interface IUMShareBoardListener : IJavaObject
        {
            /// <summary>
            /// Maps Java onDismiss()V to OnDismiss.
            /// </summary>
            [global::Android.Runtime.Register("onDismiss", "()V", "GetOnDismissHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker, raldarix")]
            void OnDismiss();

            /// <summary>
            /// Maps Java onShow()V to OnShow.
            /// </summary>
            [global::Android.Runtime.Register("onShow", "()V", "GetOnShowHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker, raldarix")]
            void OnShow();
        }

        /// <summary>
        /// Wraps Java UMShareBoardListener objects; neither method passes arguments, so the
        /// forwarding calls carry only the receiver.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Interface implementation")]
        [global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener", DoNotGenerateAcw=true)]
        internal class IUMShareBoardListenerInvoker : global::Java.Lang.Object, IUMShareBoardListener {
	
            /// <summary>
            /// Interface class checked by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener");
            /// <summary>
            /// Concrete class reference owned by the wrapper.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IUMShareBoardListener for a handle.
            /// </summary>
            public static IUMShareBoardListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IUMShareBoardListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object is not a UMShareBoardListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                                JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMShareBoardListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once, then calls the base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates, then keeps the object's class as a global reference.
            /// </summary>
            public IUMShareBoardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Threshold class is the captured class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IUMShareBoardListenerInvoker); }
            }

            /// <summary>
            /// Static cache for the onDismiss delegate.
            /// </summary>
            static Delegate cb_onDismiss;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onDismiss delegate on first request.
            /// </summary>
            static Delegate GetOnDismissHandler ()
            {
                if (cb_onDismiss == null)
                    cb_onDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismiss);
                return cb_onDismiss;
            }

            /// <summary>
            /// Java entry for onDismiss; only the receiver is resolved.
            /// </summary>
            static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
            {
                IUMShareBoardListener __this = global::Java.Lang.Object.GetObject<IUMShareBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDismiss ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onDismiss ID.
            /// </summary>
            IntPtr id_onDismiss;
            /// <summary>
            /// Calls onDismiss on the wrapped object.
            /// </summary>
            public void OnDismiss ()
            {
                if (id_onDismiss == IntPtr.Zero)
                    id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onDismiss);
            }

            /// <summary>
            /// Static cache for the onShow delegate.
            /// </summary>
            static Delegate cb_onShow;
#pragma warning disable 0169
            /// <summary>
            /// Creates the onShow delegate on first request.
            /// </summary>
            static Delegate GetOnShowHandler ()
            {
                if (cb_onShow == null)
                    cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
                return cb_onShow;
            }

            /// <summary>
            /// Java entry for onShow.
            /// </summary>
            static void n_OnShow (IntPtr jnienv, IntPtr native__this)
            {
                IUMShareBoardListener __this = global::Java.Lang.Object.GetObject<IUMShareBoardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnShow ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-wrapper onShow ID.
            /// </summary>
            IntPtr id_onShow;
            /// <summary>
            /// Calls onShow on the wrapped object.
            /// </summary>
            public void OnShow ()
            {
                if (id_onShow == IntPtr.Zero)
                    id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onShow);
            }

        }

        /// <summary>
        /// Java peer for UMShareBoardListener that turns onDismiss and onShow into plain
        /// EventHandler invocations with the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMShareBoardListenerImplementor")]
        internal sealed class IUMShareBoardListenerImplementor : global::Java.Lang.Object, IUMShareBoardListener {
	
            /// <summary>
            /// Sender passed to both handlers.
            /// </summary>
            object sender;

            /// <summary>
            /// Begins creating the Java peer instance and takes over its local reference.
            /// </summary>
            public IUMShareBoardListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMShareBoardListenerImplementor", "()V"), 
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction once Handle is set.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


            /// <summary>
            /// While null, onDismiss from Java does nothing.
            /// </summary>
            public EventHandler OnDismissHandler;
            public void OnDismiss ()
            {
                // Snapshot before the null check guards against concurrent removal.
                var __h = OnDismissHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// onShow handler, raised with a new empty EventArgs.
            /// </summary>
            public EventHandler OnShowHandler;
            public void OnShow ()
            {
                // Same snapshot pattern as OnDismiss.
                var __h = OnShowHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// True only when both OnDismissHandler and OnShowHandler are null.
            /// </summary>
            internal static bool __IsEmpty (IUMShareBoardListenerImplementor value)
            {
                return value.OnDismissHandler == null && value.OnShowHandler == null;
            }
        }
    }
}
