/*
 * Adds only a protected internal constructor over a row and context, leaving every property and
 * rule to the base entity.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicalDecisionSupportResults.
	/// </summary>
	public class ClinicalDecisionSupportResults : ClinicalDecisionSupportResultsBase
	{
		protected internal ClinicalDecisionSupportResults( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
