using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of CCDAMapImportMedication objects.
    /// </summary>
    public class CCDAMapImportMedicationList : EntityObjectList<CCDAMapImportMedication>
    {
        /// <summary>
        /// Creates an empty <see cref="CCDAMapImportMedicationList"/>.
        /// </summary>
        public CCDAMapImportMedicationList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="CCDAMapImportMedicationList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public CCDAMapImportMedicationList(IList list)
        {
            // Copies the given IList into this list. Each item must be a CCDAMapImportMedication.
            AddRange(list);
        }


        /// <summary>
        /// Gets the CCDAMapImportMedicationList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public CCDAMapImportMedicationList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list holding the matches. When nothing satisfies the qualifier, the
            // list is empty rather than null.
            CCDAMapImportMedicationList retList = new CCDAMapImportMedicationList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
