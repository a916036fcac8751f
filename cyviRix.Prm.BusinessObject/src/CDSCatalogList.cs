using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of CDSCatalog objects.
    /// </summary>
    public class CDSCatalogList : EntityObjectList<CDSCatalog>
    {
        /// <summary>
        /// Creates an empty <see cref="CDSCatalogList"/>.
        /// </summary>
        public CDSCatalogList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="CDSCatalogList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public CDSCatalogList(IList list)
        {
            // Copies the given IList into this list. Each element must be a CDSCatalog.
            AddRange(list);
        }


        /// <summary>
        /// Gets the CDSCatalogList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public CDSCatalogList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list of matches. When nothing satisfies the qualifier, the list is
            // empty rather than null.
            CDSCatalogList retList = new CDSCatalogList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
