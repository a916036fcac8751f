/*
 * Typed relation collection of ListGrowthChart objects attached to an owning entity under a
 * relation name. Each getter creates an empty typed list through the context's EntityMapFactory,
 * fills it with a base CopyToList helper and returns that new list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject 
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListGrowthChartRelation : ObjectRelationBase<ListGrowthChart>
	{
		public ListGrowthChartRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListGrowthChartRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ListGrowthChart> GetReadOnlyList()
		{
			IEntityObjectList<ListGrowthChart> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListGrowthChart>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		/// <summary>
		/// Takes one property name and a SortDirection and passes both unchanged to
		/// CopyToListAndSort. The array overload below does the same for several names sharing one
		/// direction.
		/// </summary>
		public IEntityObjectList<ListGrowthChart> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListGrowthChart> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListGrowthChart>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}

		public IEntityObjectList<ListGrowthChart> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListGrowthChart> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListGrowthChart>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		public IEntityObjectList<ListGrowthChart> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListGrowthChart> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListGrowthChart>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}
		/// <summary>
		/// The new modifier hides the base Find so callers get the typed list. The cast throws
		/// InvalidCastException if the base returns another list type.
		/// </summary>
		public new IEntityObjectList<ListGrowthChart> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListGrowthChart>)base.Find(qualifierFormat, parameters);
		}
	}
}
