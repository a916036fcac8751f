/*
 * Looks up ViewPharmacyEnhanced objects; FindObject wraps one Guid key in the array the base
 * lookup expects.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPharmacyEnhancedFactory : ObjectFactoryView<ViewPharmacyEnhanced>
	{
		public ViewPharmacyEnhancedFactory(ObjectContext context) : base(context) { }
		public ViewPharmacyEnhanced FindObject(System.Guid pk) { return base.FindObject(new object[] { pk }); }
	}
}
