// Stand-in for Mono.Android.Export (Java.Interop.ExportAttribute): marks a method Java may call; with no VM nothing does.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public partial class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
