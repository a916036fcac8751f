/*
 * Exposes the VisitEduForm objects reached through one named relation of a parent entity as typed
 * lists. The constructors pass the parent, the relation name and, optionally, update and delete
 * rules to ObjectRelationBase. Each list method creates a new empty VisitEduForm list from the
 * EntityMapFactory and lets a base copy method fill it, so every call returns a list separate from
 * the relation.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FrameworkEntityObjectList = Neo.Framework.EntityObjectList;
using FrameworkEntityObjectCollection = Neo.Framework.EntityObjectCollection;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitEduFormRelation : ObjectRelationBase<VisitEduForm>
	{
		public VisitEduFormRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation)
		{
		}
		public VisitEduFormRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
		{
		}
		/// <summary>
		/// The base fills the new list and then makes it read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitEduForm> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<VisitEduForm> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitEduForm>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>
		/// This overload and the next sort by property name or names in the given direction; the
		/// IComparer overload leaves ordering entirely to the comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitEduForm> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<VisitEduForm> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitEduForm>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<VisitEduForm> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitEduForm>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		public Neo.Core.IEntityObjectList<VisitEduForm> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<VisitEduForm> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitEduForm>();
			CopyToListAndSort(l, comparer);
			return l;
		}
		/// <summary>
		/// Unlike the factory's Find, the format and parameters reach the base unformatted; only
		/// the result is cast to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<VisitEduForm>)base.Find(qualifierFormat, parameters);
		}

	}
}
