/*
 * Patient class list entity with a public constructor that forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientClass : ListPatientClassBase
	{
        public ListPatientClass(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
