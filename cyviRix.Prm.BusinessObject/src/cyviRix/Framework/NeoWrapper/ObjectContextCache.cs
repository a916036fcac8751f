using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// An object context kept for reading lists that change seldom (lookup tables).
    /// </summary>
    public partial class ObjectContextCache : ObjectContext
    {
        public ObjectContextCache(string connectionString) : base(connectionString)
        {
        }

        /// <summary>Whether the cached entities are only read; a designer that edits them clears it.</summary>
        public bool ReadOnly { get; set; }
    }
}
