/*
 * Finds VieweRxEligibilityOutbound rows through the context by primary key, by qualifier, by named
 * stored procedure, or all at once.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxEligibilityOutboundFactory : Neo.Framework.ObjectFactoryView<VieweRxEligibilityOutbound> {
		public VieweRxEligibilityOutboundFactory(Neo.Core.ObjectContext context) : base(context) {}
		#region FindObjectAPI
		/// <summary>
		/// Passes the single key to the base ReloadObject as a one-element key array.
		/// </summary>
		public  VieweRxEligibilityOutbound ReplaceObject(System.Guid arg0) {
	return base.ReloadObject(new object[] { arg0});}
		public  VieweRxEligibilityOutbound FindObject(System.Guid arg0) {
	// A NeoException is passed to WriteFindDebugInfo, and whatever that returns is thrown in its
	// place.
	try { return base.FindObject(new object[] { arg0}); } catch(Neo.Core.NeoException e) { throw WriteFindDebugInfo(e);}}
		#endregion // Find Methods
		#region Find API

		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> Find(Neo.Core.Qualifier q) {
		return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> Find(string qualifierFormat, params object[] parameters) {
			// Builds a Qualifier from the format string and its parameters, then runs the same
			// search as Find(Qualifier).
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> FetchEntityList(string sSPName, params object[] args) {
			// The result is cast to the typed list, so a procedure that yields another entity type
			// fails with InvalidCastException.
			Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> objs = (Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound>)base.FindStoredProcedure(sSPName, args);
			return objs;
		}
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> FindAllObjects() {
			try { Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> objs = base.FindAllObjects(); return objs;
			} catch(Neo.Core.NeoException e) { throw WriteFindDebugInfo(e); }
		}
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> ReplaceEntityList(string sSPName, params object[] args) {
			Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> objs = (Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound>)base.Context.ReplaceEntityList(sSPName, args);
			return objs;
		}
		#endregion // find API
	}
}
#pragma warning restore 1591
