/*
 * Wraps one named relation of an entity object as a typed collection of
 * RelTypeofVaccineTypeofVaccineElement objects. Construction hands the owning object, the relation
 * name and optional update and delete rules to the base class. Each list method creates a new
 * empty typed list from the EntityMapFactory and has the base class fill it, so every call returns
 * a separate list.
 */
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using Neo.Framework;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelTypeofVaccineTypeofVaccineElementRelation : ObjectRelationBase<RelTypeofVaccineTypeofVaccineElement>
    {
        public RelTypeofVaccineTypeofVaccineElementRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        public RelTypeofVaccineTypeofVaccineElementRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The base class copies the current members into the list and marks it read-only, so later
        /// changes to the relation do not appear in this list.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> GetReadOnlyList()
        {
            IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineTypeofVaccineElement>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// A sort on one property, in the given direction, is applied to the copy.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineTypeofVaccineElement>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// A sort on several property names, in one direction, is applied to the copy.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineTypeofVaccineElement>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The caller's comparer decides the order of the copied list.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineTypeofVaccineElement>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The base search result is cast to the typed list.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelTypeofVaccineTypeofVaccineElement>)base.Find(qualifierFormat, parameters);
        }
	}
}
