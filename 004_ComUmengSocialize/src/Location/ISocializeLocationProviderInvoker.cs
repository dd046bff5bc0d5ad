/*
 * Wraps a Java object that implements the location-provider interface so .NET code can read its
 * current Location. The constructor first checks that the handle implements the interface. It then
 * keeps a global reference to the object's own runtime class. The Location getter uses that
 * reference to resolve getLocation once, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Location
{
	[global::Android.Runtime.Register ("com/umeng/socialize/location/SocializeLocationProvider", DoNotGenerateAcw=true)]
	internal class ISocializeLocationProviderInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Location.ISocializeLocationProvider
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/location/SocializeLocationProvider");

		IntPtr class_ref;

		public static new ISocializeLocationProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISocializeLocationProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose Java object does not implement the interface, and the
			// InvalidCastException names the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.location.SocializeLocationProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISocializeLocationProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local class reference from GetObjectClass is promoted to a global one so it
			// stays usable across later calls. The local reference is freed straight away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISocializeLocationProviderInvoker); }
		}

		IntPtr id_getLocation;
		public unsafe global::Android.Locations.Location Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
