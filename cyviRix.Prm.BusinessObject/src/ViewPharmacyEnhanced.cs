/*
 * Concrete entity class; its protected internal constructor limits creation to this assembly or
 * subclasses.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPharmacyEnhanced : ViewPharmacyEnhancedBase
	{
		protected internal ViewPharmacyEnhanced(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
