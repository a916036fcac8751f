/*
 * Typed views over one relation of an entity whose targets are GarvivexListCitizenship objects.
 * Each Get method asks the context's EntityMapFactory for an empty typed list. It then has the
 * base class copy the related objects into it, and either mark the list read-only or sort it.
 * Sorting is by one property name, by several names with one direction, or by a caller-supplied
 * comparer. Find is re-declared only to give its result the typed list type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation whose targets are GarvivexListCitizenship objects; each call
	/// returns a new list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class GarvivexListCitizenshipRelation : ObjectRelationBase<GarvivexListCitizenship>
	{
		public GarvivexListCitizenshipRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	
		/// <summary>
		/// The update and delete rules are passed to the base class unchanged.
		/// </summary>
		public GarvivexListCitizenshipRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<GarvivexListCitizenship> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListCitizenship> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListCitizenship>();
			// The base class fills the new list and makes it read-only; the relation itself is not
			// changed.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<GarvivexListCitizenship> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListCitizenship> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListCitizenship>();
			// The list is sorted by the named property in the given direction after the copy.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListCitizenship> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListCitizenship> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListCitizenship>();
			// All of the given property names share the single direction dir.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<GarvivexListCitizenship> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListCitizenship> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListCitizenship>();
			// The comparer alone sets the order, with no property name or direction.
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find only to return the typed list; the cast relies on the base returning
		/// GarvivexListCitizenship items.
		/// </summary>
		public new IEntityObjectList<GarvivexListCitizenship> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexListCitizenship>)base.Find(qualifierFormat, parameters);
		}
	}
}
