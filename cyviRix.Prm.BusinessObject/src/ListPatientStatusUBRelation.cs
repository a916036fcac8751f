namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
    public class ListPatientStatusUBRelation : ObjectRelationBase<ListPatientStatusUB> 
    {
        public ListPatientStatusUBRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// The update and delete rules are handed to the base relation. The entity uses Rule.None,
        /// so nothing cascades.
        /// </summary>
        public ListPatientStatusUBRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
		/// <summary>Gets all related data rows as objects of type ListPatientStatusUB and returns a readonly object list.</summary>
		/// <returns>IEntityObjectList{ListPatientStatusUB}</returns>
        public IEntityObjectList<ListPatientStatusUB> GetReadOnlyList()
        {
            // A new empty typed list is created each time and filled from the current related
            // rows, so later changes to the relation do not show up in it.
            IEntityObjectList<ListPatientStatusUB> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatusUB>();
			// The list is marked read-only after it has been filled.
			base.CopyToListAndMakeReadOnly(objList);
			return objList;
        }
        
		/// <summary>Gets all related data rows as objects of type ListPatientStatusUB and returns a sorted IEntityObjectList{ListPatientStatusUB}.</summary>
		/// <returns>IEntityObjectList{ListPatientStatusUB}</returns>
        public IEntityObjectList<ListPatientStatusUB> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListPatientStatusUB> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatusUB>();
			// Sorts by one property name in the given direction.
			base.CopyToListAndSort(objList, propName, dir);
			return objList;
        }
        
		/// <summary>Gets all related data rows as objects of type ListPatientStatusUB and returns a sorted IEntityObjectList{ListPatientStatusUB}. The properties are sorted in the order of their specification.</summary>
		/// <returns>IEntityObjectList{ListPatientStatusUB}</returns>
        public IEntityObjectList<ListPatientStatusUB> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPatientStatusUB> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatusUB>();
			// The first property name is the main sort key, and each later name breaks ties left
			// by the ones before it.
			base.CopyToListAndSort(objList, propertyNames, dir);
			return objList;
        }
        
        /// <summary>Gets all related data rows as objects of type ListPatientStatusUB and returns a sorted IEntityObjectList{ListPatientStatusUB} using the given iComparer{ListPatientStatusUB} object.</summary>
        /// <returns>IEntityObjectList{ListPatientStatusUB}</returns>
        public IEntityObjectList<ListPatientStatusUB> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListPatientStatusUB> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatusUB>();
            // Uses a non-generic IComparer, so the comparer receives the objects typed as object.
            base.CopyToListAndSort(objList, comparer);
            return objList;
        }
        
        /// <summary>Returns a filtered IEntityObjectList{ListPatientStatusUB}. Filtering is performed on the property names as specified for the query.</summary>
        /// <returns>IEntityObjectList{ListPatientStatusUB}</returns>
        public new IEntityObjectList<ListPatientStatusUB> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListPatientStatusUB>) base.Find(qualifierFormat, parameters);
        }


    }
}
