// Stand-in for Mono.Android (Java.Lang, Java.IO, Org.Json): managed-only Java objects; with no VM every handle is zero.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject
    {
        IntPtr handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            this.handle = handle;
        }

        public IntPtr Handle { get { return handle; } }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

        protected virtual Type ThresholdType { get { return typeof(Object); } }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
        }

        // No Java peer exists for any handle, so there is nothing to wrap.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return null;
        }

        public void Dispose()
        {
            // On Android disposing releases the Java peer and Handle then reads zero; here
            // Dispose(bool) does nothing and the handle is kept.
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Object
    {
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed partial class StringBuilder : Object
    {
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(IntPtr javaReference, JniHandleOwnership transfer)
        {
            handle = javaReference;
        }

        public IntPtr Handle { get { return handle; } }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

        protected virtual Type ThresholdType { get { return typeof(Throwable); } }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
        }

        /// <summary>
        /// Also empty, so the Throwable keeps its handle after Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object
    {
    }
}

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public partial class JSONObject : Java.Lang.Object
    {
    }
}
