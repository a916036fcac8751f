/*
 * Wraps a SNOMED description row and formats a concept id together with its term.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class MasterSnomedDescription : MasterSnomedDescriptionBase
	{
        protected internal MasterSnomedDescription(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}

        public static string ConceptIdLongDescription(MasterSnomedDescription masterSnomedDescription)
        {
            // The description must not be null; its conceptId is turned to text before it is
            // formatted.
            return ConceptIdLongDescription(masterSnomedDescription.conceptId.ToString(),
                                            masterSnomedDescription.term);
        }

        /// <summary>
        /// With conceptId "12345" and term "fever" the result is "12345 (fever)"; a null term
        /// concatenates as empty and gives "12345 ()".
        /// </summary>
        public static string ConceptIdLongDescription(string conceptId, string term)
        {
            return conceptId +
                " (" +
                term +
                ")";
        }
        
    }
}
