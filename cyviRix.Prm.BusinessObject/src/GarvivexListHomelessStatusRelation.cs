/*
 * Provides a typed view of a relation whose members are GarvivexListHomelessStatus entities, owned
 * by the entity passed in and named by aRelation. Each list method gets a new empty list from
 * ObjectContext.EntityMapFactory and has a base method fill it, so callers get a fresh list on
 * every call.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListHomelessStatusRelation : ObjectRelationBase<GarvivexListHomelessStatus>
	{
		public GarvivexListHomelessStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Passes the update and delete rules to the base class along with the relation; the
		/// shorter constructor leaves them to the base defaults.
		/// </summary>
		public GarvivexListHomelessStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public IEntityObjectList<GarvivexListHomelessStatus> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListHomelessStatus> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListHomelessStatus>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
		
		/// <summary>
		/// The GetSortedList overloads sort by one property, by several in order, or by a caller's
		/// IComparer; the first two take the given direction.
		/// </summary>
		public IEntityObjectList<GarvivexListHomelessStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListHomelessStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListHomelessStatus>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		
		public IEntityObjectList<GarvivexListHomelessStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListHomelessStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListHomelessStatus>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		
		public IEntityObjectList<GarvivexListHomelessStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListHomelessStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListHomelessStatus>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		
		/// <summary>
		/// Casts the base Find result to the typed list; a different list type would throw
		/// InvalidCastException.
		/// </summary>
		public new IEntityObjectList<GarvivexListHomelessStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexListHomelessStatus>) base.Find(qualifierFormat, parameters);
		}
	}
}
