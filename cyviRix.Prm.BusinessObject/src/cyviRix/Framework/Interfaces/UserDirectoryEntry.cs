using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A user of the directory: the search criteria a client sends (empty values do not filter; "*" is a wildcard)
    /// and each user found. The indexer reads a property by name, as the find controls read their columns.
    /// </summary>
    [Serializable]
    public class UserDirectoryEntry
    {
        public string AccountName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Description { get; set; }
        public string SID { get; set; }
        public string Guid { get; set; }

        public object this[string propertyName]
        {
            get { return GetType().GetProperty(propertyName)?.GetValue(this); }
        }
    }
}
