// Stands in for the Neo application framework: the attributes a form control carries (metadata only).
using System;

namespace Neo.ApplicationFramework.Common
{
    /// <summary>Marks a control as a form of the application framework.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class FormAttribute : Attribute
    {
        public FormAttribute(bool isForm)
        {
            IsForm = isForm;
        }

        public bool IsForm { get; }
    }

    /// <summary>The name the form was known by in the application framework.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class FormClassNameAttribute : Attribute
    {
        public FormClassNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
