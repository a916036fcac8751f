/*
 * Typed helpers over a relation held by an entity object. Each list method asks the shared
 * EntityMapFactory for a new empty ViewMessagesEligibilityRx list, lets the base class copy the
 * related objects into it, and returns that list. The second constructor also passes
 * System.Data.Rule update and delete rules to the base.
 */
namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Relation management for ViewMessagesEligibilityRx entity.
	/// </summary>	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesEligibilityRxRelation : Neo.Framework.ObjectRelationBase<ViewMessagesEligibilityRx>
	{
		public ViewMessagesEligibilityRxRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewMessagesEligibilityRxRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The base copies the related objects into the new list and makes that list read-only
		/// before it is returned.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> lstRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesEligibilityRx>();
			CopyToListAndMakeReadOnly(lstRet);
			return lstRet;
		}
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> lstRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesEligibilityRx>();
			CopyToListAndSort(lstRet, propName, dir);
			return lstRet;
		}
		/// <summary>
		/// Sorts by several properties in order, all in the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> lstRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesEligibilityRx>();
			CopyToListAndSort(lstRet, propertyNames, dir);
			return lstRet;
		}
		/// <summary>
		/// The caller's comparer decides the order; the base class only copies and sorts.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> lstRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesEligibilityRx>();
			CopyToListAndSort(lstRet, comparer);
			return lstRet;
		}
		/// <summary>
		/// Hides the base Find with a version that casts its result to the typed list; the base
		/// class parses the qualifier format.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewMessagesEligibilityRx>)base.Find(qualifierFormat, parameters);
		}
	}
}
