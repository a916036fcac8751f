/*
 * Typed relation whose targets are collection-status entities, built from an owning entity and a
 * relation name. Each list getter creates a fresh list from the entity map factory and fills it
 * with the matching base helper, so callers get a new list on every call.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ListCollectionStatusRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCollectionStatusRelation : ObjectRelationBase<ListCollectionStatus>
	{
		public ListCollectionStatusRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}

		public ListCollectionStatusRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// The list comes back already filled and marked read-only by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<ListCollectionStatus> GetReadOnlyList()
		{
			IEntityObjectList<ListCollectionStatus> result = ObjectContext.EntityMapFactory.CreateEntityList<ListCollectionStatus>();
			CopyToListAndMakeReadOnly( result );
			return result;
		}

		/// <summary>
		/// The three sort overloads differ only in how the sort is specified: by one property name,
		/// by several names with a single direction, or by a custom IComparer.
		/// </summary>
		public IEntityObjectList<ListCollectionStatus> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ListCollectionStatus> result = ObjectContext.EntityMapFactory.CreateEntityList<ListCollectionStatus>();
			CopyToListAndSort( result, propName, dir );
			return result;
		}

		public IEntityObjectList<ListCollectionStatus> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ListCollectionStatus> result = ObjectContext.EntityMapFactory.CreateEntityList<ListCollectionStatus>();
			CopyToListAndSort( result, propertyNames, dir );
			return result;
		}

		public IEntityObjectList<ListCollectionStatus> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ListCollectionStatus> result = ObjectContext.EntityMapFactory.CreateEntityList<ListCollectionStatus>();
			CopyToListAndSort( result, comparer );
			return result;
		}

		public IEntityObjectList<ListCollectionStatus> Find( string qualifierFormat, params object[] parameters ) 
		{
			// The base result is cast to the typed list interface.
			return (IEntityObjectList<ListCollectionStatus>)base.Find( qualifierFormat, parameters );
		}

	}
}
