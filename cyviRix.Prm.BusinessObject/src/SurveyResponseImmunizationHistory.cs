/*
 * Adds no behavior to its base class; the constructor forwards the data row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class SurveyResponseImmunizationHistory : SurveyResponseImmunizationHistoryBase
	{		
		protected internal SurveyResponseImmunizationHistory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
	}
}
