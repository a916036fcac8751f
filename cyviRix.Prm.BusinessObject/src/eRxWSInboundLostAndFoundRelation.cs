/*
 * Typed view of a relation whose targets are eRxWSInboundLostAndFound entities. It is built from
 * an owning entity and a relation name, optionally with update and delete rules. Each list method
 * hides its untyped base version with new. It asks the context's EntityMapFactory for an empty
 * typed list and lets a base helper fill it, either read-only or sorted. Every call therefore
 * returns a new list.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxWSInboundLostAndFoundRelation : ObjectRelationBase<eRxWSInboundLostAndFound>
	{
		#region Constructors
		public eRxWSInboundLostAndFoundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public eRxWSInboundLostAndFoundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		#region Methods
		public new IEntityObjectList<eRxWSInboundLostAndFound> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSInboundLostAndFound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundLostAndFound>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<eRxWSInboundLostAndFound> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSInboundLostAndFound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundLostAndFound>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<eRxWSInboundLostAndFound> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSInboundLostAndFound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundLostAndFound>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

 		/// <summary>
 		/// Sorts with the caller's IComparer instead of by property names.
 		/// </summary>
 		public new IEntityObjectList<eRxWSInboundLostAndFound> GetSortedList(System.Collections.IComparer comparer)
 		{
 			IEntityObjectList<eRxWSInboundLostAndFound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundLostAndFound>();
 			CopyToListAndSort(list, comparer);
 			return list;
 		}

		/// <summary>
		/// Forwards to the base Find and only casts the result.
		/// </summary>
		public new IEntityObjectList<eRxWSInboundLostAndFound> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSInboundLostAndFound>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
