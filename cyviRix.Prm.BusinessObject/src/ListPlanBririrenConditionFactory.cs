/*
 * Typed factory for ListPlanBririrenCondition objects, built on the generic table factory. The
 * Guid helpers wrap the key in a one-element array to match the single-column primary key. The
 * query overloads build a Qualifier from a format string and its arguments, delegate to the base,
 * and cast untyped list results to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Typed factory for ListPlanBririrenCondition with single-Guid key helpers.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanBririrenConditionFactory : ObjectFactoryTable<ListPlanBririrenCondition> {
		public ListPlanBririrenConditionFactory(ObjectContext context):base(context) {}
		public ListPlanBririrenCondition CreateObject(System.Guid pkvalue) {
			return CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Reloads the object for this key through ReloadObject rather than creating a new one.
		/// </summary>
		public ListPlanBririrenCondition ReplaceObject(System.Guid arg0) {
			return ReloadObject(new object[] {arg0});
		}
		public ListPlanBririrenCondition FindObject(System.Guid arg0) {
			return FindObject(new object[] {arg0});
		}
		new public IEntityObjectList<ListPlanBririrenCondition> Find(Qualifier q) {
			return base.Find(q);
		}
		new public IEntityObjectList<ListPlanBririrenCondition> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Loads rows through the named stored procedure; the cast assumes it returns
		/// ListPlanBririrenCondition rows.
		/// </summary>
		public IEntityObjectList<ListPlanBririrenCondition> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListPlanBririrenCondition>) FindStoredProcedure(sSPName, args);
		}
		new public IEntityObjectList<ListPlanBririrenCondition> FindAllObjects() {
			return (IEntityObjectList<ListPlanBririrenCondition>) base.FindAllObjects();
		}
		public IEntityObjectList<ListPlanBririrenCondition> ReplaceEntityList(string sSPName, params object[] args) {
			// Runs through the shared context rather than this factory. The cast throws
			// InvalidCastException if the returned list is of another type.
			return (IEntityObjectList<ListPlanBririrenCondition>) this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The row limit and the formatted qualifier are both handed to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListPlanBririrenCondition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPlanBririrenCondition>) base.FindWithLimit(limit, q);
		}
	}
}
