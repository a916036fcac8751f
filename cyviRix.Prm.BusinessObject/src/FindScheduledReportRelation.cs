/*
 * Holds the FindScheduledReport objects reached through a named relation of a parent entity
 * object. Each getter builds an empty typed list from the context's EntityMapFactory, has a
 * base-class helper copy the relation into it, and returns that list, so callers get a separate
 * list object and not the relation itself.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A RelationCollection of FindScheduledReport.
	/// </summary>
	[ExcludeFromCodeCoverage]
  public class FindScheduledReportRelation : ObjectRelationBase<FindScheduledReport>
  {
		/// <summary>
		/// Binds the collection to the parent entity and the relation name, without update or
		/// delete rules.
		/// </summary>
		public FindScheduledReportRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{

		}

		/// <summary>
		/// Hands the relation's update and delete rules to the base class.
		/// </summary>
		public FindScheduledReportRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{

		}


       /// <summary>
       /// Returns a read-only copy of the realtion collection.
       /// </summary>
       /// <returns>A read-only copy of the original relation.</returns>
        public IEntityObjectList<FindScheduledReport> GetReadOnlyList()
        {
             // The copied list is made read-only by the helper before it is returned.
             IEntityObjectList<FindScheduledReport> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindScheduledReport>();
            CopyToListAndMakeReadOnly(returnList);
            return returnList;
        }

        /// <summary>
        /// Orders the copy by a single property in the requested direction.
        /// </summary>
        public IEntityObjectList<FindScheduledReport> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FindScheduledReport> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindScheduledReport>();
            CopyToListAndSort(returnList, propName, dir);
            return returnList;
        }

        /// <summary>
        /// Orders by several property names, all sharing one direction.
        /// </summary>
        public IEntityObjectList<FindScheduledReport> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FindScheduledReport> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindScheduledReport>();
            CopyToListAndSort(returnList, propertyNames, dir);
            return returnList;
        }

        /// <summary>
        /// The caller's comparer alone decides the order.
        /// </summary>
        public IEntityObjectList<FindScheduledReport> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<FindScheduledReport> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindScheduledReport>();
            CopyToListAndSort(returnList, comparer);
            return returnList;
        }

		/// <summary>
		/// Narrows the base result to the typed FindScheduledReport list.
		/// </summary>
		public IEntityObjectList<FindScheduledReport> Find(string qualifierFormat, params object[] parameters)
		{
		   return (IEntityObjectList<FindScheduledReport>)base.Find(qualifierFormat, parameters);
		}
	}
}
