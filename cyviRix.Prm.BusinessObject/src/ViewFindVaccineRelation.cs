/*
 * Wraps a named relation from an owning entity to its ViewFindVaccine objects and returns typed
 * lists built from it. Every list method creates a new empty list through the context's
 * EntityMapFactory and has the base class copy the related objects into it. The copy is made
 * read-only or is sorted by property names or a comparer.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindVaccineRelation : ObjectRelationBase<ViewFindVaccine>
    {
		public ViewFindVaccineRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {
		}
		/// <summary>
		/// Forwards the update and delete rules to the base class. The two-argument constructor
		/// does not pass them.
		/// </summary>
		public ViewFindVaccineRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Returns a new read-only list on each call instead of exposing the relation's own
		/// storage.
		/// </summary>
		public IEntityObjectList<ViewFindVaccine> GetReadOnlyList() {
			IEntityObjectList<ViewFindVaccine> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVaccine>();
			CopyToListAndMakeReadOnly(ebol);
			return ebol;
		}

		public IEntityObjectList<ViewFindVaccine> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewFindVaccine> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVaccine>();
			CopyToListAndSort(ebol, propName, dir);
			return ebol;
		}

		/// <summary>
		/// One SortDirection applies to every listed property name.
		/// </summary>
		public IEntityObjectList<ViewFindVaccine> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewFindVaccine> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVaccine>();
			CopyToListAndSort(ebol, propertyNames, dir);
			return ebol;
		}

		public IEntityObjectList<ViewFindVaccine> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewFindVaccine> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVaccine>();
			CopyToListAndSort(ebol, comparer);
			return ebol;
		}

		/// <summary>
		/// Delegates to the base Find and casts the result to the ViewFindVaccine list interface.
		/// </summary>
		public IEntityObjectList<ViewFindVaccine> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewFindVaccine>)base.Find(qualifierFormat, parameters);
		}
	}
}
