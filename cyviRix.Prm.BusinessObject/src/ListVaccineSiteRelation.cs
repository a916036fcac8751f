/*
 * Wraps a named link from one entity object to its ListVaccineSite rows and hands callers typed
 * lists. Each list method asks the context's entity map factory for a new empty list, lets the
 * base class copy the related rows into it, made read-only or sorted, and returns that list. Find
 * passes its qualifier straight to the base and only casts the result.
 */
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.CodeDom.Compiler;

using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVaccineSiteRelation : ObjectRelationBase<ListVaccineSite>
	{
		public ListVaccineSiteRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload hands explicit update and delete rules to the base; the shorter one leaves
		/// them to the base.
		/// </summary>
		public ListVaccineSiteRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// The returned list is read-only, so callers cannot add to or remove from it.
		/// </summary>
		public IEntityObjectList<ListVaccineSite> GetReadOnlyList()
		{
			// The list is created anew on every call, before the copy fills it.
			IEntityObjectList<ListVaccineSite> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineSite>();
			this.CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}
		
		public IEntityObjectList<ListVaccineSite> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListVaccineSite> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineSite>();
			this.CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}

		/// <summary>
		/// The single direction applies to every name in propertyNames.
		/// </summary>
		public IEntityObjectList<ListVaccineSite> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListVaccineSite> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineSite>();
			this.CopyToListAndSort(returnList, propertyNames, dir);
			return returnList;
		}

		/// <summary>
		/// The comparer decides the order instead of any property name.
		/// </summary>
		public IEntityObjectList<ListVaccineSite> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListVaccineSite> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineSite>();
			this.CopyToListAndSort(returnList, comparer);
			return returnList;
		}

		/// <summary>
		/// Hides the base Find only to return the typed list; the qualifier format and parameters
		/// are passed on as they are.
		/// </summary>
		public new IEntityObjectList<ListVaccineSite> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListVaccineSite>)base.Find(qualifierFormat, parameters);
		}

	}
}
