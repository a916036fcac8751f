/*
 * Typed lookup front end for ViewMessagesEligibilityRx objects. Each method forwards to the base
 * view factory or to the context, then casts the untyped result to the entity or to its typed
 * list. Key lookups wrap the single Guid in a one-element object array, which matches the
 * one-column Uid key declared in the map.
 */
namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// ObjectFactoryView class for the "ViewMessagesEligibilityRx" entity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesEligibilityRxFactory : Neo.Framework.ObjectFactoryView<ViewMessagesEligibilityRx>
	{
		public ViewMessagesEligibilityRxFactory(Neo.Core.ObjectContext context) : base(context) {}	
		/// <summary>
		/// Despite its name, this calls base ReloadObject rather than a find or replace, passing
		/// the Guid as the only key value.
		/// </summary>
		public ViewMessagesEligibilityRx ReplaceObject(System.Guid arg0)
		{
			return (ViewMessagesEligibilityRx)base.ReloadObject(new object [] {arg0});
		}
		public ViewMessagesEligibilityRx FindObject(System.Guid arg0)
		{
			return (ViewMessagesEligibilityRx)base.FindObject(new object [] {arg0});
		}
		public new Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then follows the same path as
		/// Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)base.Find(q);
		}
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, which goes through the base factory, this goes to the context's
		/// ReplaceEntityList.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
