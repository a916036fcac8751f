/*
 * Typed wrapper over ObjectRelationBase for the ListAdmissionType objects linked to a parent
 * entity. Each list method asks the context's EntityMapFactory for a new empty typed list and
 * fills it from the relation, made read-only or sorted by one property, several properties or a
 * comparer, so the caller gets a list object separate from the relation. Find casts the base
 * result through object to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
   	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListAdmissionTypeRelation : ObjectRelationBase<ListAdmissionType>
	{
		public ListAdmissionTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules on to the base relation; the shorter constructor
		/// leaves them to the base.
		/// </summary>
		public ListAdmissionTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        public IEntityObjectList<ListAdmissionType> GetReadOnlyList()
        {
			IEntityObjectList<ListAdmissionType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionType>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListAdmissionType> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListAdmissionType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionType>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListAdmissionType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListAdmissionType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionType>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListAdmissionType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListAdmissionType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdmissionType>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListAdmissionType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListAdmissionType>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
