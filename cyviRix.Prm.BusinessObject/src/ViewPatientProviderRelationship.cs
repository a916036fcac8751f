/*
 * A concrete view entity whose protected internal constructor passes its row and context straight
 * to ViewPatientProviderRelationshipBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientProviderRelationship : ViewPatientProviderRelationshipBase
	{
		protected internal ViewPatientProviderRelationship(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
