using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of ChargeCapture objects.
    /// </summary>
    public class ChargeCaptureList : EntityObjectList<ChargeCapture>
    {
        /// <summary>
        /// Creates an empty <see cref="ChargeCaptureList"/>.
        /// </summary>
        public ChargeCaptureList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="ChargeCaptureList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public ChargeCaptureList(IList list)
        {
            // Copies the supplied IList into this list. Each item must be a ChargeCapture.
            AddRange(list);
        }


        /// <summary>
        /// Gets the ChargeCaptureList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public ChargeCaptureList Find(string qualifierFormat, params object[] parameters)
        {
            // Matches go into a new list, and this one is not changed. When no item satisfies the
            // qualifier, the result is empty.
            ChargeCaptureList retList = new ChargeCaptureList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
