/*
 * Adds no behavior to its base class; the constructor forwards row and context.
 */
using System.Data;

using Neo.Core;

using Newtonsoft.Json;


namespace cyviRix.Prm.BusinessObject
{
	public class SurveyPathInfo : SurveyPathInfoBase
	{		
		protected internal SurveyPathInfo( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
	}
}
