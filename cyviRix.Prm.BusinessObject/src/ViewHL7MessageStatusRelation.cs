/*
 * Typed wrapper over ObjectRelationBase for relations whose members are ViewHL7MessageStatus
 * objects. Each list method creates a fresh typed list from the EntityMapFactory and has the base
 * class copy the relation's members into it. The copy is either made read-only or sorted by one
 * property name, several names or a comparer, and then returned. Find passes a qualifier format
 * and its parameters to the base and casts the result to the typed list.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Group of Relations of type ViewHL7MessageStatus
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MessageStatusRelation : ObjectRelationBase<ViewHL7MessageStatus>
	{
		public ViewHL7MessageStatusRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go to the base class unchanged.
		/// </summary>
		public ViewHL7MessageStatusRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// A new list is created on every call and returned in place of the relation's own
		/// collection.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageStatus> c = (Neo.Core.IEntityObjectList<ViewHL7MessageStatus>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageStatus>();
			this.CopyToListAndMakeReadOnly(c);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageStatus> c = (Neo.Core.IEntityObjectList<ViewHL7MessageStatus>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageStatus>();
			this.CopyToListAndSort(c, propName, dir);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageStatus> c = (Neo.Core.IEntityObjectList<ViewHL7MessageStatus>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageStatus>();
			this.CopyToListAndSort(c, propertyNames, dir);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageStatus> c = (Neo.Core.IEntityObjectList<ViewHL7MessageStatus>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageStatus>();
			this.CopyToListAndSort(c, comparer);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewHL7MessageStatus>)base.Find(qualifierFormat, parameters);
		}

	}
}
