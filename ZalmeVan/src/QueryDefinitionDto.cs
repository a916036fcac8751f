using System;

namespace ZalmeVan
{
    /// <summary>
    /// Shows name, version and flags in the debugger instead of the bare type name.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("QueryDefinitionDto: {Name} Version: {Version} NeedsUpdate: {NeedsUpdate} Type: {Type} DeleteBeforeUpload: {DeleteBeforeUpload}")]
    public class QueryDefinitionDto
    {
        /// <summary>
        /// Parameterless so JSON deserialization can build it before setting the properties.
        /// </summary>
        public QueryDefinitionDto() { }

        public string Name { get; set; }

        public int Version { get; set; }

        public bool NeedsUpdate { get; set; }

        public QueryType Type { get; set; }

        public bool DeleteBeforeUpload { get; set; }

        /// <summary>
        /// Set when running this query failed, so later steps can tell it apart from a query that
        /// returned nothing.
        /// </summary>
        public bool HadException { get; set; }

        /// <summary>
        /// type is stored here without assembly since we need to call Type.GetType() on various Collector endpoints
        /// </summary>
        public string DtoTypeName { get; set; }

        public enum QueryType
        {
            Code,
            StoredProcedure,
            View
        }

        /// <summary>
        /// Returns only Name, so logs and string interpolation show the query name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
