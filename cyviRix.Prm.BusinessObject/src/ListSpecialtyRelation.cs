/*
 * Typed wrapper over a named relation of ListSpecialty objects in the Neo framework. Each list
 * method creates an empty list from the ObjectContext's EntityMapFactory and passes it to a base
 * method that fills it read-only or sorted, and Find casts the base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class ListSpecialtyRelation : Neo.Framework.ObjectRelationBase<ListSpecialty>
	{
		public ListSpecialtyRelation(Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation) { }
		public ListSpecialtyRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) { 
		}

		public Neo.Core.IEntityObjectList<ListSpecialty> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialty>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The string-array overload passes one
		/// direction for all names, and the IComparer overload leaves the ordering to the comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListSpecialty> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialty>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListSpecialty> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialty>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListSpecialty> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialty>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to add the cast; the arguments pass through unchanged.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListSpecialty> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListSpecialty>)base.Find(qualifierFormat, parameters);
		}
	}
}
