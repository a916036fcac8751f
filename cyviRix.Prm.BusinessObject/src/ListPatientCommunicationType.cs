/*
 * Patient communication type list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientCommunicationType : ListPatientCommunicationTypeBase
	{
		protected internal ListPatientCommunicationType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
