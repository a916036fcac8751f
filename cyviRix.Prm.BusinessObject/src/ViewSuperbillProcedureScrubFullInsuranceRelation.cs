/*
 * Wraps one named relation of an entity object so that the objects reached through it come back
 * typed as ViewSuperbillProcedureScrubFullInsurance. Each list method asks the context's
 * EntityMapFactory for a new empty typed list and lets the base class fill it, either read-only or
 * sorted. The caller therefore gets a separate list object rather than the relation itself. Find
 * keeps the base qualifier lookup and only narrows its return type.
 */
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ObjectRelationBase subclass used for accessing instances of
	/// the BusinessObject.ViewSuperbillProcedureScrubFullInsuranceRelation class via the navigation properties defined in ViewSuperbillProcedureScrubFullInsurance.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureScrubFullInsuranceRelation:Neo.Framework.ObjectRelationBase<ViewSuperbillProcedureScrubFullInsurance>
	{
		public ViewSuperbillProcedureScrubFullInsuranceRelation(IEntityObject eo,string aRelation):base(eo,aRelation){}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed straight to the base,
		/// together with the owning object and the relation name.
		/// </summary>
		public ViewSuperbillProcedureScrubFullInsuranceRelation(IEntityObject eo,string aRelation,System.Data.Rule updateRule, System.Data.Rule deleteRule):base(eo,aRelation,updateRule,deleteRule){}

		#region Public List-return methods

		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> GetReadOnlyList()
		{
			// return a copy of the list in read-only format
			IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrubFullInsurance>();
			// The result list is created before it is filled, so every call returns a new list
			// object, even when the relation holds no objects.
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> GetSortedList(string propName, SortDirection dir)
		{
			// return a copy of the list, sorted
			IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrubFullInsurance>();
			CopyToListAndSort(result, propName,dir);
			return result;
		}
		/// <summary>
		/// Sorts by several property names instead of one, and they all share the single direction
		/// given.
		/// </summary>
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// return a copy of the list, sorted
			IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrubFullInsurance>();
			CopyToListAndSort(result, propertyNames,dir);
			return result;
		}
		public IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> GetSortedList(System.Collections.IComparer  comparer)
		{
			// return a copy of the list, sorted
			IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrubFullInsurance>();
			// The comparer is non-generic, so it receives the items as plain objects and must
			// handle that type itself.
			CopyToListAndSort(result, comparer);
			return result;
		}

		#endregion Public List-return methods

		#region Public Qualifier methods

		public new IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance> Find(string qualifierFormat, params object [] parameters)
		{
			// The base already takes the format string and parameters directly; this method hides
			// it only to cast the result to the typed list.
			return (IEntityObjectList<ViewSuperbillProcedureScrubFullInsurance>)base.Find(qualifierFormat, parameters);
		}
		#endregion Public Qualifier methods

    }
}
