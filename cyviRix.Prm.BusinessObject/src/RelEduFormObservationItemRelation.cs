/*
 * Gives typed access to the RelEduFormObservationItem rows reached through one named relation of a
 * given entity object. Each list method asks the EntityMapFactory for a new empty typed list, has
 * the base class fill it, and returns it, so callers get a list separate from the relation itself.
 * The two constructors differ only in whether update and delete rules are passed to the base
 * class.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormObservationItemRelation: Neo.Framework.ObjectRelationBase<RelEduFormObservationItem>
	{
		public RelEduFormObservationItemRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation )	{
		}

		public RelEduFormObservationItemRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )	{
		}

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> GetReadOnlyList()
		{
			// The list must be created empty here, because the base helper only fills a list it is
			// given.
			Neo.Core.IEntityObjectList<RelEduFormObservationItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormObservationItem>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> GetSortedList( string propName, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList<RelEduFormObservationItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormObservationItem>();
			CopyToListAndSort( list, propName, dir );
			return list;
		} // end of GetSortedList

		/// <summary>
		/// The single direction applies to every property named in the array.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList<RelEduFormObservationItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormObservationItem>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		} // end of GetSortedList

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> GetSortedList( System.Collections.IComparer comparer )
		{
			Neo.Core.IEntityObjectList<RelEduFormObservationItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormObservationItem>();
			CopyToListAndSort( list, comparer );
			return list;
		} // end of GetSortedList

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list so callers need no cast of their own.
			return (Neo.Core.IEntityObjectList<RelEduFormObservationItem>)base.Find( qualifierFormat, parameters );
		}
	}
} // end of namespace cyviRix.Prm.BusinessObject
