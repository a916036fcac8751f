using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class MessagmeltaLiaRouteRelation : ObjectRelationBase<MessagmeltaLiaRoute>
	{
		/// <summary>
		/// Constructor to support filtering of relations. See the section on "Flash Filtering" in
		/// the help file.
		/// </summary>
		/// <param name="eo">EntityObject that is the 'parent' of the relationship. In the database, this
		/// entity's primary key will exist in the related table in the column used to identify this relationship.</param>
		/// <param name="aRelation"></param>
		public MessagmeltaLiaRouteRelation( IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor to support filtering of relations. See the section on "Flash Filtering" in
		/// the help file.
		/// </summary>
		/// <param name="eo">EntityObject that is the 'parent' of the relationship. In the database, this
		/// entity's primary key will exist in the related table in the column used to identify this relationship.</param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule">Constraint rule when updating. Defaults to Rule.None which leaves elements in the collection</param>
		/// <param name="deleteRule">Constraint rule when deleting. Defaults to Rule.None which leaves elements in the collection</param>
		public MessagmeltaLiaRouteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The list is created by the entity map factory and filled from the relation's current
		/// members, so later changes to the relation do not reach it.
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> GetReadOnlyList()
		{
			IEntityObjectList<MessagmeltaLiaRoute> l = ObjectContext.EntityMapFactory.CreateEntityList<MessagmeltaLiaRoute>();
			CopyToListAndMakeReadOnly( l );
			return l;
		}

		/// <summary>
		/// Sorts on one property name; the relation itself keeps its order.
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessagmeltaLiaRoute> l = ObjectContext.EntityMapFactory.CreateEntityList<MessagmeltaLiaRoute>();
			CopyToListAndSort( l, propName, dir );
			return (IEntityObjectList<MessagmeltaLiaRoute>) l;
		}

		/// <summary>
		/// The property names are passed together with one direction that applies to all of them.
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> GetSortedList(string [] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessagmeltaLiaRoute> l = ObjectContext.EntityMapFactory.CreateEntityList<MessagmeltaLiaRoute>();
			CopyToListAndSort( l, propertyNames, dir );
			return (IEntityObjectList<MessagmeltaLiaRoute>) l;
		}

		/// <summary>
		/// Sorting uses the caller's non-generic comparer, which must accept MessagmeltaLiaRoute
		/// instances.
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<MessagmeltaLiaRoute> l = ObjectContext.EntityMapFactory.CreateEntityList<MessagmeltaLiaRoute>();
			CopyToListAndSort( l, comparer );
			return (IEntityObjectList<MessagmeltaLiaRoute>) l;
		}

		/// <summary>
		/// Return a collection of entities related via this relation.
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.Find(qualifierFormat, parameters);
		}
	}
}
