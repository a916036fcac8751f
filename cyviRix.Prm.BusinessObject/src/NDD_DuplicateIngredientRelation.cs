/*
 * Holds the NDD_DuplicateIngredient objects that an owning entity reaches through a named
 * relation, and hands them out as new typed lists. A list can be read-only, sorted by one or more
 * properties or by a comparer, or filtered by a qualifier format. Each list method asks
 * ObjectContext.EntityMapFactory for an empty list and lets the base class copy the related
 * objects into it.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateIngredientRelation : ObjectRelationBase<NDD_DuplicateIngredient>
	{
		/// <summary>
		/// The owning object and the relation name pass to the base unchanged. The second form also
		/// passes the update and delete rules.
		/// </summary>
		public NDD_DuplicateIngredientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public NDD_DuplicateIngredientRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<NDD_DuplicateIngredient> GetReadOnlyList()
		{
			IEntityObjectList<NDD_DuplicateIngredient> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateIngredient>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each call returns a newly created list, so two sorted results are separate list objects.
		/// </summary>
		public IEntityObjectList<NDD_DuplicateIngredient> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NDD_DuplicateIngredient> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateIngredient>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<NDD_DuplicateIngredient> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_DuplicateIngredient> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateIngredient>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<NDD_DuplicateIngredient> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_DuplicateIngredient> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateIngredient>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<NDD_DuplicateIngredient> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list. A result of another list type would throw
			// InvalidCastException.
			return (IEntityObjectList<NDD_DuplicateIngredient>) base.Find(qualifierFormat, parameters);
		}
	}
}
