/*
 * Gives ViewHL7MessageType relations a typed surface over ObjectRelationBase. Each GetReadOnlyList
 * or GetSortedList call asks the EntityMapFactory for an empty typed list. The base class then
 * fills it with the relation's members, either made read-only or ordered by a property, a set of
 * properties or an IComparer. Find forwards a format string with parameters to the base lookup and
 * casts what comes back.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Group of Relations of type ViewHL7MessageType
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MessageTypeRelation : ObjectRelationBase<ViewHL7MessageType>
	{
		public ViewHL7MessageTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes both System.Data.Rule values through to the base class untouched.
		/// </summary>
		public ViewHL7MessageTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageType> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageType> c = (Neo.Core.IEntityObjectList<ViewHL7MessageType>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageType>();
			this.CopyToListAndMakeReadOnly(c);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageType> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageType> c = (Neo.Core.IEntityObjectList<ViewHL7MessageType>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageType>();
			this.CopyToListAndSort(c, propName, dir);
			return c;
		}

		/// <summary>
		/// The property names and single direction go to the base sort together; the returned list
		/// is a new copy filled on every call.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageType> c = (Neo.Core.IEntityObjectList<ViewHL7MessageType>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageType>();
			this.CopyToListAndSort(c, propertyNames, dir);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageType> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewHL7MessageType> c = (Neo.Core.IEntityObjectList<ViewHL7MessageType>)ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MessageType>();
			this.CopyToListAndSort(c, comparer);
			return c;
		}

		public Neo.Core.IEntityObjectList<ViewHL7MessageType> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewHL7MessageType>)base.Find(qualifierFormat, parameters);
		}

	}
}
