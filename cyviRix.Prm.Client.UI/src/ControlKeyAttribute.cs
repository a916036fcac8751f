using System;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Names a screen as a page of the client: its name, its key (a Guid string), its place in the
    /// list of pages and what it is for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ControlKeyAttribute : Attribute
    {
        public ControlKeyAttribute(string name, string key, int index, string description)
        {
            Name = name;
            Key = new Guid(key);
            Index = index;
            Description = description;
        }

        public string Name { get; }
        public Guid Key { get; }
        public int Index { get; }
        public string Description { get; }
    }
}
