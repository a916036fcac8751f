using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of ChargeCaptureDiagnosis objects.
    /// </summary>
    public class ChargeCaptureDiagnosisList : EntityObjectList<ChargeCaptureDiagnosis>
    {
        /// <summary>
        /// Creates an empty <see cref="ChargeCaptureDiagnosisList"/>.
        /// </summary>
        public ChargeCaptureDiagnosisList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="ChargeCaptureDiagnosisList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public ChargeCaptureDiagnosisList(IList list)
        {
            // Copies every element of the given IList into this list. Each element must be a
            // ChargeCaptureDiagnosis.
            AddRange(list);
        }


        /// <summary>
        /// Gets the ChargeCaptureDiagnosisList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public ChargeCaptureDiagnosisList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list of matches. When nothing satisfies the qualifier, the result is
            // an empty list rather than null.
            ChargeCaptureDiagnosisList retList = new ChargeCaptureDiagnosisList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
