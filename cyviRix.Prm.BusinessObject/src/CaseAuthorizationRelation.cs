/*
 * Typed wrapper over ObjectRelationBase for the CaseAuthorization objects reached from one entity
 * through a named relation. Each list-producing method asks the context's entity map factory for
 * an empty typed list, then hands it to a base copy routine that fills it and either sorts it or
 * makes it read-only.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{

  // Object Relation class

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class CaseAuthorizationRelation : ObjectRelationBase< CaseAuthorization >
  {
    public CaseAuthorizationRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
    {
    }

    /// <summary>
    /// Passes explicit update and delete rules to the base, matching the Rule pairs
    /// CaseAuthorizationMap.GetRelationInfos gives its parent-side relations; the shorter
    /// constructor leaves the rules to the base.
    /// </summary>
    public CaseAuthorizationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule  deleteRule) : base (eo, aRelation, updateRule, deleteRule)
    {
    }

		public IEntityObjectList<CaseAuthorization> GetReadOnlyList()
		{
			// A new list is created on each call and returned after the base routine fills it.
			IEntityObjectList< CaseAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorization>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<CaseAuthorization> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<CaseAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorization>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties at once, all in the one given direction.
		/// </summary>
		public IEntityObjectList<CaseAuthorization> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<CaseAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorization>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<CaseAuthorization> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<CaseAuthorization> list = ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorization>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<CaseAuthorization> Find(string qualifierFormat, params object[] parameters)
		{
			// This is a direct cast: if the base returns a list that does not implement the typed
			// interface, it throws InvalidCastException.
			return (IEntityObjectList<CaseAuthorization>)base.Find (qualifierFormat, parameters);
		}

  }
}
