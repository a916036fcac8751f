/*
 * Looks up RelDispensableRxCodes objects; FindObject wraps the Guid key in the one-element key
 * array the base takes.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class RelDispensableRxCodesFactory : ObjectFactoryTable<RelDispensableRxCodes>
	{
		public RelDispensableRxCodesFactory(ObjectContext context) : base(context) { }
		public RelDispensableRxCodes FindObject(System.Guid pk) { return base.FindObject(new object[] { pk }); }
	}
}
