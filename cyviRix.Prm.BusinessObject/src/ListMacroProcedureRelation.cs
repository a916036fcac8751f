/*
 * A typed relation collection of ListMacroProcedure objects owned by another entity. Each list
 * method creates a new, empty ListMacroProcedure list through the EntityMapFactory, fills it from
 * the relation and returns it, so callers get a separate list object on every call.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMacroProcedureRelation : ObjectRelationBase<ListMacroProcedure>
	{
		public ListMacroProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListMacroProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The list is filled and made read-only in one base call before it is returned.
		/// </summary>
		public IEntityObjectList<ListMacroProcedure> GetReadOnlyList()
		{
			IEntityObjectList<ListMacroProcedure> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMacroProcedure>();
			CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		/// <summary>
		/// The three GetSortedList overloads follow one pattern and differ only in how
		/// CopyToListAndSort orders the list: by one property, by several properties, or by an
		/// IComparer.
		/// </summary>
		public IEntityObjectList<ListMacroProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMacroProcedure> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMacroProcedure>();
			CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}

		public IEntityObjectList<ListMacroProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMacroProcedure> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMacroProcedure>();
			CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		public IEntityObjectList<ListMacroProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMacroProcedure> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMacroProcedure>();
			CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// Hides the base Find with the new modifier and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListMacroProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMacroProcedure>)base.Find(qualifierFormat, parameters);
		}
	}
}
