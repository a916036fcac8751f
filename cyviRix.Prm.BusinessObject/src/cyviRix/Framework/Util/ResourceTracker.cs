using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// One tracked object: the name and stack trace it was created with; the object itself is
    /// only weakly held.
    /// </summary>
    public class ResourceItem<T> where T : class
    {
        private readonly WeakReference reference;

        public ResourceItem(string name, string stackTrace, T resource)
        {
            Name = name;
            ClassName = name;
            StackTrace = stackTrace;
            reference = new WeakReference(resource);
        }

        public string Name { get; }

        public string ClassName { get; set; }

        public string StackTrace { get; }

        public bool IsDisposed { get; internal set; }

        public bool IsAlive
        {
            get { return reference.IsAlive; }
        }

        public T Resource
        {
            get { return reference.Target as T; }
        }
    }

    /// <summary>
    /// Keeps a list of the live objects of one kind (forms, controls, object contexts) with
    /// where they were made, to find leaks. An object leaves the list when it is disposed or
    /// collected. A tracker made disabled keeps nothing.
    /// </summary>
    public class ResourceTracker<T> where T : class
    {
        private readonly List<ResourceItem<T>> items = new List<ResourceItem<T>>();
        private readonly bool enabled;

        public ResourceTracker(string resourceType, bool enabled)
        {
            ResourceType = resourceType;
            this.enabled = enabled;
        }

        public string ResourceType { get; }

        /// <summary>The tracked objects still alive and not disposed.</summary>
        public IEnumerable<ResourceItem<T>> Resources
        {
            get
            {
                lock (items)
                {
                    items.RemoveAll(i => i.IsDisposed || !i.IsAlive);
                    return items.ToArray();
                }
            }
        }

        public int ResourceCount
        {
            get { return Resources.Count(); }
        }

        public void AddResource(string name, string stackTrace, T resource)
        {
            if (!enabled || resource == null)
                return;
            lock (items)
                items.Add(new ResourceItem<T>(name, stackTrace, resource));
        }

        public void DisposeResource(T resource)
        {
            lock (items)
            {
                foreach (ResourceItem<T> item in items.Where(i => ReferenceEquals(i.Resource, resource)))
                    item.IsDisposed = true;
                items.RemoveAll(i => i.IsDisposed);
            }
        }

        /// <summary>Names the object's class more precisely once it is known (e.g. a form's caption).</summary>
        public void SetClassName(string className, T resource)
        {
            lock (items)
            {
                foreach (ResourceItem<T> item in items.Where(i => ReferenceEquals(i.Resource, resource)))
                    item.ClassName = className;
            }
        }

        /// <summary>The tracked objects as XML: &lt;resources type count&gt;&lt;resource name classname&gt;stack trace&lt;/resource&gt;...</summary>
        public string DumpResourceStringXML()
        {
            ResourceItem<T>[] resources = Resources.ToArray();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<resources type=\"{0}\" count=\"{1}\">", SecurityElement.Escape(ResourceType), resources.Length);
            foreach (ResourceItem<T> item in resources)
                sb.AppendFormat("<resource name=\"{0}\" classname=\"{1}\">{2}</resource>",
                    SecurityElement.Escape(item.Name), SecurityElement.Escape(item.ClassName), SecurityElement.Escape(item.StackTrace));
            sb.Append("</resources>");
            return sb.ToString();
        }
    }
}
