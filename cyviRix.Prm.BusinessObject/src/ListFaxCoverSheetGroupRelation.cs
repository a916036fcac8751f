/*
 * Typed wrapper over ObjectRelationBase for a set of ListFaxCoverSheetGroup objects reached from
 * another entity through a named relation. Each list method asks the context's EntityMapFactory
 * for a new, empty typed list and has the base class fill it. Each call therefore returns a
 * separate list object. Find casts the base result to the typed list.
 */
using System.Data;
using System.Xml.Serialization;
using Neo.Framework; 
using Neo.Core; 
using Neo.Core.Util; 

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// Relation class for the ListFaxCoverSheetGroup data object. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFaxCoverSheetGroupRelation :  ObjectRelationBase<ListFaxCoverSheetGroup>
    {
       
		public ListFaxCoverSheetGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
        }

		/// <summary>
		/// Passes the update and delete rules to the base class, as the entity constructors do with
		/// None and Cascade for their own child relations.
		/// </summary>
		public ListFaxCoverSheetGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
        }

		public IEntityObjectList<ListFaxCoverSheetGroup> GetReadOnlyList()
        {
			// A fresh list is created on every call, and CopyToListAndMakeReadOnly fills it with
			// the related objects and marks it read-only.
			IEntityObjectList<ListFaxCoverSheetGroup> aReadOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheetGroup>();
			CopyToListAndMakeReadOnly(aReadOnlyList);
            return aReadOnlyList;
        }

        public IEntityObjectList<ListFaxCoverSheetGroup> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
			// The related objects are copied into the new list and sorted by the named property in
			// the given direction.
			IEntityObjectList<ListFaxCoverSheetGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheetGroup>();
			CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListFaxCoverSheetGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
			IEntityObjectList<ListFaxCoverSheetGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheetGroup>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
        }

		public IEntityObjectList<ListFaxCoverSheetGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListFaxCoverSheetGroup> aSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheetGroup>();
			CopyToListAndSort(aSortedList, comparer);
            return aSortedList;
		}

        public new IEntityObjectList<ListFaxCoverSheetGroup> Find(string qualifierFormat, params object[] parameters)
        {
			// Delegates to the base Find with the format and arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<ListFaxCoverSheetGroup>)base.Find(qualifierFormat, parameters);
        }
    }
}
