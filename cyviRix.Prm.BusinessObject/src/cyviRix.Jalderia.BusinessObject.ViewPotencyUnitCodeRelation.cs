/*
 * Typed view of a named relation from an entity object to its ViewPotencyUnitCode objects, built
 * on ObjectRelationBase. Each list method asks the context's entity map factory for a new empty
 * typed list, fills it through the matching base copy helper and returns it. Find forwards the
 * format and parameters to the base search and casts the result.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPotencyUnitCodeRelation : ObjectRelationBase<ViewPotencyUnitCode>
	{
		public ViewPotencyUnitCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Passes the given update and delete rules to the base relation. The shorter constructor
		/// leaves them to the base defaults.
		/// </summary>
		public ViewPotencyUnitCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public IEntityObjectList<ViewPotencyUnitCode> GetReadOnlyList()
		{
			IEntityObjectList<ViewPotencyUnitCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPotencyUnitCode>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		
		/// <summary>
		/// The three overloads sort by one property, by several properties or by a comparer. Each
		/// one starts from a fresh list made by the entity map factory.
		/// </summary>
		public IEntityObjectList<ViewPotencyUnitCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPotencyUnitCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPotencyUnitCode>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		public IEntityObjectList<ViewPotencyUnitCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPotencyUnitCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPotencyUnitCode>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		
		public IEntityObjectList<ViewPotencyUnitCode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPotencyUnitCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPotencyUnitCode>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// Casts the base result to the typed list, so a result of another list type throws
		/// InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewPotencyUnitCode> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPotencyUnitCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
