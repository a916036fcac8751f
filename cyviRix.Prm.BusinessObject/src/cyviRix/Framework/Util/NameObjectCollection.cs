using System.Collections.Specialized;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Values by name, in the order they were added; names are not case sensitive. Reading a name
    /// that was never added gives null.
    /// </summary>
    public class NameObjectCollection : NameObjectCollectionBase
    {
        public void Add(string name, object value)
        {
            BaseAdd(name, value);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public object this[string name]
        {
            get { return BaseGet(name); }
            set { BaseSet(name, value); }
        }
    }
}
