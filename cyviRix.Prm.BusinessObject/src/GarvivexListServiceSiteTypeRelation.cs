/*
 * Typed wrapper over ObjectRelationBase for collections of GarvivexListServiceSiteType reached
 * through a relation. Each list method creates a new empty typed list through the shared
 * EntityMapFactory and lets a base copy method fill it, so the relation's own collection is never
 * handed out. Find casts the base result to the typed list interface.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class GarvivexListServiceSiteTypeRelation : ObjectRelationBase<GarvivexListServiceSiteType>
	{
		public GarvivexListServiceSiteTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules to the base, in the same way the entity constructors
		/// supply Rule.None or Rule.Cascade when they build their relation objects.
		/// </summary>
		public GarvivexListServiceSiteTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Builds a new list and hands it to CopyToListAndMakeReadOnly, which fills it; the caller
		/// gets that new list, not the relation itself.
		/// </summary>
		public IEntityObjectList<GarvivexListServiceSiteType> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListServiceSiteType> rolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListServiceSiteType>();
			CopyToListAndMakeReadOnly(rolist);
			return rolist;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: one property
		/// with a direction, several properties sharing one direction, or an IComparer.
		/// </summary>
		public IEntityObjectList<GarvivexListServiceSiteType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListServiceSiteType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListServiceSiteType>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		public IEntityObjectList<GarvivexListServiceSiteType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListServiceSiteType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListServiceSiteType>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		public IEntityObjectList<GarvivexListServiceSiteType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListServiceSiteType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListServiceSiteType>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		public IEntityObjectList<GarvivexListServiceSiteType> Find(string qualifierFormat, params object[] parameters)
		{
            return (IEntityObjectList<GarvivexListServiceSiteType>)base.Find(qualifierFormat, parameters);
		}
	}
}
