using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of BatchProcessDetail objects.
    /// </summary>
    public class BatchProcessDetailList : EntityObjectList<BatchProcessDetail>
    {
        /// <summary>
        /// Creates an empty <see cref="BatchProcessDetailList"/>.
        /// </summary>
        public BatchProcessDetailList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="BatchProcessDetailList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public BatchProcessDetailList(IList list)
        {
            // Copies the supplied IList into this list. Each entry must be a BatchProcessDetail.
            AddRange(list);
        }


        /// <summary>
        /// Gets the BatchProcessDetailList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public BatchProcessDetailList Find(string qualifierFormat, params object[] parameters)
        {
            // Matches go into a new list. When no item satisfies the qualifier, the result is an
            // empty list rather than null.
            BatchProcessDetailList retList = new BatchProcessDetailList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
