using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of GarvivexApprovalPeriod objects.
    /// </summary>
    public class GarvivexApprovalPeriodList : EntityObjectList<GarvivexApprovalPeriod>
    {
        /// <summary>
        /// Creates an empty <see cref="GarvivexApprovalPeriodList"/>.
        /// </summary>
        public GarvivexApprovalPeriodList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="GarvivexApprovalPeriodList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public GarvivexApprovalPeriodList(IList list)
        {
            // Copies the given IList into this list. Each item is expected to be a
            // GarvivexApprovalPeriod.
            AddRange(list);
        }


        /// <summary>
        /// Gets the GarvivexApprovalPeriodList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public GarvivexApprovalPeriodList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list and leaves this one unchanged. When nothing matches the
            // qualifier, the result is empty rather than null.
            GarvivexApprovalPeriodList retList = new GarvivexApprovalPeriodList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
