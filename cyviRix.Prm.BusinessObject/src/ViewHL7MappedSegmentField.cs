/*
 * Wraps a DataRow and ObjectContext by passing both to the base constructor unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHL7MappedSegmentField : ViewHL7MappedSegmentFieldBase
	{
		protected internal ViewHL7MappedSegmentField(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
