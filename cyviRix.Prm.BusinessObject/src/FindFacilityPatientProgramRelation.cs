/*
 * Holds the FindFacilityPatientProgram objects reached through a named relation of a parent entity
 * object. Each getter creates an empty typed list through the context's EntityMapFactory, fills it
 * from the relation with a base-class copy helper, and returns that new list, so callers receive a
 * separate list object rather than the relation itself.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A RelationCollection of FindFacilityPatientProgram.
	/// </summary>
	[ExcludeFromCodeCoverage]
  public class FindFacilityPatientProgramRelation : ObjectRelationBase<FindFacilityPatientProgram>
  {
		/// <summary>
		/// Ties the collection to the parent entity and the relation name, with no update or delete
		/// rule given.
		/// </summary>
		public FindFacilityPatientProgramRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{

		}

		/// <summary>
		/// Passes the update and delete rules for this relation to the base class.
		/// </summary>
		public FindFacilityPatientProgramRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{

		}


       /// <summary>
       /// Returns a read-only copy of the realtion collection.
       /// </summary>
       /// <returns>A read-only copy of the original relation.</returns>
        public IEntityObjectList<FindFacilityPatientProgram> GetReadOnlyList()
        {
             // The helper copies the relation's objects into the new list and marks the list
             // read-only.
             IEntityObjectList<FindFacilityPatientProgram> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPatientProgram>();
            CopyToListAndMakeReadOnly(returnList);
            return returnList;
        }

        /// <summary>
        /// Sorts the copied list by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<FindFacilityPatientProgram> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FindFacilityPatientProgram> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPatientProgram>();
            CopyToListAndSort(returnList, propName, dir);
            return returnList;
        }

        /// <summary>
        /// Sorts by several property names at once, all in the same direction.
        /// </summary>
        public IEntityObjectList<FindFacilityPatientProgram> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FindFacilityPatientProgram> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPatientProgram>();
            CopyToListAndSort(returnList, propertyNames, dir);
            return returnList;
        }

        /// <summary>
        /// Ordering comes entirely from the caller's comparer.
        /// </summary>
        public IEntityObjectList<FindFacilityPatientProgram> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<FindFacilityPatientProgram> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPatientProgram>();
            CopyToListAndSort(returnList, comparer);
            return returnList;
        }

		/// <summary>
		/// Casts the base result to the typed list of FindFacilityPatientProgram objects.
		/// </summary>
		public IEntityObjectList<FindFacilityPatientProgram> Find(string qualifierFormat, params object[] parameters)
		{
		   return (IEntityObjectList<FindFacilityPatientProgram>)base.Find(qualifierFormat, parameters);
		}
	}
}
