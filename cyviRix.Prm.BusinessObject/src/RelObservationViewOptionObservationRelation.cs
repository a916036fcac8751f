/*
 * Gives typed access to a RelObservationViewOptionObservation relation held by another entity
 * object. Each list method asks EntityMapFactory for a new empty typed list, has a base helper
 * copy the related objects into it, then returns it. Callers therefore get a new list object
 * instead of the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelObservationViewOptionObservationRelation : ObjectRelationBase<RelObservationViewOptionObservation>
	{
		public RelObservationViewOptionObservationRelation( IEntityObject eo, string aRelation ) : 
			base (eo,aRelation)
		{
		}

		/// <summary>
		/// Also passes the update and delete rules through to the base relation.
		/// </summary>
		public RelObservationViewOptionObservationRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) :
			base( eo, aRelation, updateRule, deleteRule )
		{
		}

        /// <summary>
        /// Fills the new list through CopyToListAndMakeReadOnly rather than the sorting helpers
        /// used below.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionObservation> GetReadOnlyList()
		{
            IEntityObjectList<RelObservationViewOptionObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservation>();
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}

        /// <summary>
        /// Sorts by one named property in the given direction; the overloads below take several
        /// names or a custom comparer.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionObservation> GetSortedList( string propName, SortDirection dir )
		{
            IEntityObjectList<RelObservationViewOptionObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservation>();
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}

        public IEntityObjectList<RelObservationViewOptionObservation> GetSortedList( string[] propertyNames, SortDirection dir )
		{
            IEntityObjectList<RelObservationViewOptionObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservation>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

        public IEntityObjectList<RelObservationViewOptionObservation> GetSortedList(IComparer comparer)
		{
            IEntityObjectList<RelObservationViewOptionObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservation>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

        /// <summary>
        /// Builds on the base Find and casts its result; an object of another list type would raise
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionObservation> Find( string qualifierFormat, params object[] parameters )
		{
            return (IEntityObjectList<RelObservationViewOptionObservation>)base.Find( qualifierFormat, parameters );
		}
    }
}
