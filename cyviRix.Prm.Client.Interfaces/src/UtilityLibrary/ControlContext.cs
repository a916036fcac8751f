using System;
using System.Collections;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Named values a form hands to its controls and find dialogs. A value added with its enabled and
    /// visible flags is held as a ControlContextValue; a value added alone is held as it is.
    /// </summary>
    [Serializable]
    public class ControlContext
    {
        private readonly Hashtable values = new Hashtable();

        /// <summary>
        /// The value under key, or null; setting replaces it.
        /// </summary>
        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public int Count
        {
            get { return values.Count; }
        }

        public ICollection Keys
        {
            get { return values.Keys; }
        }

        public ICollection Values
        {
            get { return values.Values; }
        }

        /// <summary>
        /// Adds or replaces the value under key.
        /// </summary>
        public void Add(string key, object value)
        {
            values[key] = value;
        }

        public void Add(string key, object value, bool isEnabled)
        {
            values[key] = new ControlContextValue(value, isEnabled);
        }

        public void Add(string key, object value, bool isEnabled, bool isVisible)
        {
            values[key] = new ControlContextValue(value, isEnabled, isVisible);
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public void Remove(string key)
        {
            values.Remove(key);
        }

        public void Clear()
        {
            values.Clear();
        }

        /// <summary>
        /// The entry under key as a ControlContextValue (a plain value is wrapped); null when absent.
        /// </summary>
        public ControlContextValue GetValue(string key)
        {
            object o = values[key];
            if (o == null) return null;
            return o as ControlContextValue ?? new ControlContextValue(o);
        }

        /// <summary>
        /// The value under key as T, unwrapped from its ControlContextValue; default(T) when absent.
        /// </summary>
        public T GetControlContextValue<T>(string key)
        {
            ControlContextValue cv = GetValue(key);
            if (cv == null || cv.Value == null) return default(T);
            return (T)cv.Value;
        }

        /// <summary>
        /// Copies every entry into target; an entry target already has is replaced only when overwrite is true.
        /// </summary>
        public void Copy(ControlContext target, bool overwrite)
        {
            if (target == null) return;
            foreach (DictionaryEntry entry in values)
            {
                string key = (string)entry.Key;
                if (overwrite || !target.Contains(key))
                    target[key] = entry.Value;
            }
        }
    }
}
