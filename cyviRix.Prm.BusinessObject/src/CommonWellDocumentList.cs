using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of CommonWellDocument objects.
    /// </summary>
    public class CommonWellDocumentList : EntityObjectList<CommonWellDocument>
    {
        /// <summary>
        /// Creates an empty <see cref="CommonWellDocumentList"/>.
        /// </summary>
        public CommonWellDocumentList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="CommonWellDocumentList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public CommonWellDocumentList(IList list)
        {
            // Copies the supplied IList into this list. Each item must be a CommonWellDocument.
            AddRange(list);
        }


        /// <summary>
        /// Gets the CommonWellDocumentList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public CommonWellDocumentList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list holding the matches, leaving this one unchanged. When nothing
            // matches the qualifier, the list is empty rather than null.
            CommonWellDocumentList retList = new CommonWellDocumentList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }

    }
}
