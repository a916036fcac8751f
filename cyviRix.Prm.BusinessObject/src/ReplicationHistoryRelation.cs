/*
 * Gives typed access to the ReplicationHistory entities held in one relation of an owning entity,
 * and passes the constructor arguments straight to ObjectRelationBase. Each list method gets an
 * empty ReplicationHistory list from ObjectContext.EntityMapFactory and passes it to a base helper
 * that fills it, so every call returns a separate list object.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationHistoryRelation : ObjectRelationBase<ReplicationHistory>
	{
		public ReplicationHistoryRelation(IEntityObject eo, string aRelation)  : base(eo, aRelation)
		{
		}
		/// <summary>
		/// The update and delete rules are passed to the base class unchanged.
		/// </summary>
		public ReplicationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)  : base(eo, aRelation, updateRule, deleteRule)
		{
		}
	    
		#region List Access

		public IEntityObjectList<ReplicationHistory> GetReadOnlyList()
  		{
  			IEntityObjectList<ReplicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationHistory>();
  			CopyToListAndMakeReadOnly(list);
  			return list;
  		}

		// These methods create a NEW copy of the list
		public IEntityObjectList<ReplicationHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
  		{
  			IEntityObjectList<ReplicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationHistory>();
  			CopyToListAndSort(list, propName, dir);
  			return list;
  		}
		public IEntityObjectList<ReplicationHistory> GetSortedList(string [] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ReplicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ReplicationHistory> GetSortedList(System.Collections.IComparer comparer)
  		{
  			IEntityObjectList<ReplicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationHistory>();
  			CopyToListAndSort(list, comparer);
  			return list;
  		}
		/// <summary>
		/// The cast fails with InvalidCastException if the base Find returns a list that is not an
		/// IEntityObjectList&lt;ReplicationHistory&gt;.
		/// </summary>
		public IEntityObjectList<ReplicationHistory> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ReplicationHistory>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
