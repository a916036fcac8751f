/*
 * Wraps a data row and context, adding no behaviour beyond its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderObservationItem : ProviderObservationItemBase
	{
		protected internal ProviderObservationItem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
