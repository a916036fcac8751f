/*
 * Typed wrapper over a relation whose members are eRxWSDirectorySpecialty objects. Each list
 * method gets an empty typed list from the context's EntityMapFactory, has the base class copy the
 * related objects into it (read-only or sorted), and returns it. Every call therefore yields a new
 * list. Find only casts the base search result to the typed list.
 */
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Encapsulates an entity relationship
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSDirectorySpecialtyRelation : ObjectRelationBase<eRxWSDirectorySpecialty>
	{
		public eRxWSDirectorySpecialtyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public eRxWSDirectorySpecialtyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public new IEntityObjectList<eRxWSDirectorySpecialty> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSDirectorySpecialty>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<eRxWSDirectorySpecialty> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSDirectorySpecialty>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Every listed property is sorted in the same direction.
		/// </summary>
		public new IEntityObjectList<eRxWSDirectorySpecialty> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSDirectorySpecialty>();
			base.CopyToListAndSort(list,propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<eRxWSDirectorySpecialty> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSDirectorySpecialty>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<eRxWSDirectorySpecialty> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a list of this entity
			// type.
			return (IEntityObjectList<eRxWSDirectorySpecialty>) base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
