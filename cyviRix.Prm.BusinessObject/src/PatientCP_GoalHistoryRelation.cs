/*
 * Exposes the PatientCP_GoalHistory objects linked to one entity through a named relation,
 * optionally with update and delete rules. Each list method builds a fresh empty list from the
 * context's EntityMapFactory. It then has the base copy the related objects into that list, either
 * marked read-only or sorted, so callers get a new list object rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_GoalHistoryRelation : ObjectRelationBase<PatientCP_GoalHistory>
	{	
		public PatientCP_GoalHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	
		/// <summary>
		/// updateRule and deleteRule are System.Data.Rule values such as Cascade or SetNull, passed
		/// to the base unchanged; the two-argument constructor leaves them to the base.
		/// </summary>
		public PatientCP_GoalHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
	
		public IEntityObjectList<PatientCP_GoalHistory> GetReadOnlyList()
		{
			IEntityObjectList<PatientCP_GoalHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalHistory>();
			// Copying and read-only marking happen in one base call on the new list, so the list
			// returned is the one made read-only.
			base.CopyToListAndMakeReadOnly( aList );
			return aList;
		}
	
		public IEntityObjectList<PatientCP_GoalHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientCP_GoalHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalHistory>();
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}
	
		public IEntityObjectList<PatientCP_GoalHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientCP_GoalHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalHistory>();
			// All the property names share the single SortDirection given; there is no
			// per-property direction.
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
	
		public IEntityObjectList<PatientCP_GoalHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientCP_GoalHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_GoalHistory>();
			// The comparer is the non-generic IComparer, so it receives the items as object and
			// must cast them itself.
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}

        /// <summary>
        /// The format and parameters go straight to the base Find; the as-cast yields null if that
        /// result is not a PatientCP_GoalHistory list.
        /// </summary>
        public IEntityObjectList<PatientCP_GoalHistory> Find(string qualifierFormat, params object[] parameters)
        { return base.Find(qualifierFormat, parameters) as IEntityObjectList<PatientCP_GoalHistory>; }
    }
}
