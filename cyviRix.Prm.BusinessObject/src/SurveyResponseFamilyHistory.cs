/*
 * Adds no behavior to its base class; the constructor forwards the row and context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class SurveyResponseFamilyHistory : SurveyResponseFamilyHistoryBase
	{		
		protected internal SurveyResponseFamilyHistory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
	}
}
