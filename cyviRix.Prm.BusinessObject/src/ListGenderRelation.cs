/*
 * A typed collection of links to ListGender records, built on ObjectRelationBase. Each list getter
 * creates a new empty ListGender entity list from the entity map factory and has the base class
 * fill it, either read-only or sorted. As a result, every call returns a separate list object.
 */
using System.Data;
using System.Collections;
using System.CodeDom.Compiler;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ListGenderRelation : ObjectRelationBase<ListGender>
	{
		/// <summary>
		/// This constructor leaves the update and delete rules to the base class; the next one
		/// passes them through explicitly.
		/// </summary>
		public  ListGenderRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListGenderRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public Neo.Core.IEntityObjectList<ListGender> GetReadOnlyList() {
		Neo.Core.IEntityObjectList<ListGender> entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGender>();
		this.CopyToListAndMakeReadOnly(entityList);
		return entityList;
		}

		public Neo.Core.IEntityObjectList<ListGender> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<ListGender> entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGender>();
			this.CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}

		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListGender> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<ListGender> entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGender>();
			this.CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}
		/// <summary>
		/// The order comes from the supplied non-generic IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListGender> GetSortedList(IComparer comparer) {
			Neo.Core.IEntityObjectList<ListGender> entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGender>();
			this.CopyToListAndSort(entityList, comparer);
			return entityList;
		}

		/// <summary>
		/// Passes the format and parameters to the base Find and casts the result to a ListGender
		/// list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListGender> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListGender>)base.Find(qualifierFormat, parameters);
		}
	}
}
