using System;

namespace cyviRix.Framework.CustomAttributes
{
    /// <summary>
    /// Marks a startup task that is built through the app server's composition root (its
    /// constructor gets the registered services); other startup tasks are made with their default
    /// constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class DependencyInjectionStartupTaskAttribute : Attribute
    {
    }
}
