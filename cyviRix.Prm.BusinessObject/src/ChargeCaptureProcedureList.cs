using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of ChargeCaptureProcedure objects.
    /// </summary>
    public class ChargeCaptureProcedureList : EntityObjectList<ChargeCaptureProcedure>
    {
        /// <summary>
        /// Creates an empty <see cref="ChargeCaptureProcedureList"/>.
        /// </summary>
        public ChargeCaptureProcedureList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="ChargeCaptureProcedureList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public ChargeCaptureProcedureList(IList list)
        {
            // Copies the supplied IList into this list. Each entry must be a
            // ChargeCaptureProcedure.
            AddRange(list);
        }


        /// <summary>
        /// Gets the ChargeCaptureProcedureList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public ChargeCaptureProcedureList Find(string qualifierFormat, params object[] parameters)
        {
            // Collects the matches into a new list. When no item satisfies the qualifier, the list
            // is empty rather than null.
            ChargeCaptureProcedureList retList = new ChargeCaptureProcedureList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
