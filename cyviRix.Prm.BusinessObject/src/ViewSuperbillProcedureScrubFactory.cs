/*
 * Typed factory for the ViewSuperbillProcedureScrub view; FindObject wraps one Guid in the key
 * array that the base lookup expects.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewSuperbillProcedureScrubFactory : ObjectFactoryView<ViewSuperbillProcedureScrub>
	{
		public ViewSuperbillProcedureScrubFactory(ObjectContext context) : base(context) { }
		public ViewSuperbillProcedureScrub FindObject(System.Guid pk) { return base.FindObject(new object[] { pk }); }
	}
}
