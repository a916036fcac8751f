/*
 * NDC unit measure list entity with only a pass-through constructor for row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNDCUnitMeasure : ListNDCUnitMeasureBase
	{
		protected internal ListNDCUnitMeasure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
