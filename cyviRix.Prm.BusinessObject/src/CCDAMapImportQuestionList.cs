using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of CCDAMapImportQuestion objects.
    /// </summary>
    public class CCDAMapImportQuestionList : EntityObjectList<CCDAMapImportQuestion>
    {
        /// <summary>
        /// Creates an empty <see cref="CCDAMapImportQuestionList"/>.
        /// </summary>
        public CCDAMapImportQuestionList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="CCDAMapImportQuestionList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public CCDAMapImportQuestionList(IList list)
        {
            // Copies the supplied IList into this list. Each entry is expected to be a
            // CCDAMapImportQuestion.
            AddRange(list);
        }


        /// <summary>
        /// Gets the CCDAMapImportQuestionList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public CCDAMapImportQuestionList Find(string qualifierFormat, params object[] parameters)
        {
            // Collects the matches into a new list, leaving this one unchanged. When no item
            // satisfies the qualifier, the result is empty.
            CCDAMapImportQuestionList retList = new CCDAMapImportQuestionList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
