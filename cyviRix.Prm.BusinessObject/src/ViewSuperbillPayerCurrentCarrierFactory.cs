/*
 * Finds ViewSuperbillPayerCurrentCarrier objects by key, wrapping the Guid for its single key
 * column ViewSuperbillPayerCurrentCarrierExtendedUid in the key array the base lookup takes.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewSuperbillPayerCurrentCarrierFactory : ObjectFactoryView<ViewSuperbillPayerCurrentCarrier>
	{
		public ViewSuperbillPayerCurrentCarrierFactory(ObjectContext context) : base(context) { }
		public ViewSuperbillPayerCurrentCarrier FindObject(System.Guid pk) { return base.FindObject(new object[] { pk }); }
	}
}
