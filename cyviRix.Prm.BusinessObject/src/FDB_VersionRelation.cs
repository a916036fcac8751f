/*
 * Gives typed views of a relation's FDB_Version objects. Each Get method creates a fresh typed
 * list from the context's EntityMapFactory, and the base copies the related objects into it. The
 * base then either makes that list read-only or sorts it by property name, by several names, or by
 * a comparer. Find only casts the base result.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class FDB_VersionRelation : ObjectRelationBase<FDB_Version> 
	{		
		public FDB_VersionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public FDB_VersionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// The base copies the related objects into the new list and makes that list read-only.
		/// </summary>
		public IEntityObjectList<FDB_Version> GetReadOnlyList()
		{
			IEntityObjectList<FDB_Version> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Version>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<FDB_Version> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<FDB_Version> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Version>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// With several names, the sort goes by all of them in the one given direction.
		/// </summary>
		public IEntityObjectList<FDB_Version> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FDB_Version> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Version>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// The comparer decides the order of the copied list.
		/// </summary>
		public IEntityObjectList<FDB_Version> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FDB_Version> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Version>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		public new IEntityObjectList<FDB_Version> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<FDB_Version>) base.Find(qualifierFormat, parameters);
		}
	}
}
