using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of BatchProcess objects.
    /// </summary>
    public class BatchProcessList : EntityObjectList<BatchProcess>
    {
        /// <summary>
        /// Creates an empty <see cref="BatchProcessList"/>.
        /// </summary>
        public BatchProcessList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="BatchProcessList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public BatchProcessList(IList list)
        {
            // Copies every element of the given IList into this list. Each element must be a
            // BatchProcess.
            AddRange(list);
        }


        /// <summary>
        /// Gets the BatchProcessList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public BatchProcessList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list and leaves this one unchanged. When nothing matches the
            // qualifier, the returned list is empty.
            BatchProcessList retList = new BatchProcessList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
