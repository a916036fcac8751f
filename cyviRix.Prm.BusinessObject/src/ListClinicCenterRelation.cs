using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over ObjectRelationBase so callers get ListClinicCenter lists without casting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListClinicCenterRelation : ObjectRelationBase<ListClinicCenter>
    {
        public ListClinicCenterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListClinicCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns a new list rather than the relation itself, so changes to the copy cannot alter
        /// the relation's membership.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> GetReadOnlyList()
        {
            IEntityObjectList<ListClinicCenter> sourceList = ObjectContext.EntityMapFactory.CreateEntityList<ListClinicCenter>();
            this.CopyToListAndMakeReadOnly(sourceList);
            return sourceList;
        }

        /// <summary>
        /// Each sort overload copies into a fresh list first, so sorting never reorders the
        /// relation's own contents.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListClinicCenter> sourceList = ObjectContext.EntityMapFactory.CreateEntityList<ListClinicCenter>();
            this.CopyToListAndSort(sourceList, propName, dir);
            return sourceList;
        }

        /// <summary>
        /// The properties are passed in the given order to the copy-and-sort step, all with one
        /// direction.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> GetSortedList(string[] propertyNames, SortDirection dir) 
        {
            IEntityObjectList<ListClinicCenter> sourceList = ObjectContext.EntityMapFactory.CreateEntityList<ListClinicCenter>();
            this.CopyToListAndSort(sourceList, propertyNames, dir);
            return sourceList;
        }

        public IEntityObjectList<ListClinicCenter> GetSortedList(IComparer comparer) 
        {
            IEntityObjectList<ListClinicCenter> sourceList = ObjectContext.EntityMapFactory.CreateEntityList<ListClinicCenter>();
            this.CopyToListAndSort(sourceList, comparer);
            return sourceList;
        }
		
		 /// <summary>
        /// The Find function can be used to query the database for objects. For example:
        /// aBrand.Container.Find("NAME LIKE @1", "Nestle*")
        /// 
        /// can be used to find all containers whose NAME column starts with Nestle. This method
        /// will select the  whole object (all the columns in the corresponding table) if the
        /// properties of children relation have not   been loaded. Otherwise the returned objects 
        /// will only contain the property values of the loaded properties. The Qualifier format 
        /// syntax is the same as in the Find function. 
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format string</param>
        /// <param name="parameters">An array of objects to format</param>
        public IEntityObjectList<ListClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base query returns a typed list for this entity; any other list
            // type throws InvalidCastException.
            return (IEntityObjectList<ListClinicCenter>)base.Find(qualifierFormat, parameters);
        }
    }
}
