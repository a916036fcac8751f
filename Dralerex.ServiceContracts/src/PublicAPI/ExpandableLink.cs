using System.Collections.Generic;

namespace Dralerex.ServiceContracts.PublicAPI
{
    /// <summary>
    /// Represents a reference that can be expanded to refer to a collection of entity references.
    /// </summary>
    /// <typeparam name="T">Type of the referenced entity</typeparam>
    public class ExpandableLink<T>
    {
        /// <summary>
        /// URL to which this reference refers.
        /// </summary>
        public string Url {  get;set; }
        /// <summary>
        /// Items to which this reference refers.
        /// </summary>
        public ICollection<T> Items { get; set; }
    }
}
