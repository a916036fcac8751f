/*
 * Holds the ListImmzContraindication objects reached from one owning entity through a named
 * relation, built on ObjectRelationBase. Each Get method creates a new, empty typed list from the
 * context's EntityMapFactory. The base class then fills that list, either marking it read-only or
 * sorting it by one property, several properties or a comparer. Find leaves qualifier formatting
 * to the base and casts the result to the typed list.
 */
using System.Data;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListImmzContraindicationRelation : ObjectRelationBase<ListImmzContraindication>
    {
        public ListImmzContraindicationRelation( IEntityObject eo, string aRelation )
            : base( eo, aRelation )
        {
        }

        /// <summary>
        /// Passes update and delete rules to the base for this relation, alongside the owner and
        /// relation name.
        /// </summary>
        public ListImmzContraindicationRelation( IEntityObject eo, string aRelation,
			System.Data.Rule updateRule, System.Data.Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// A new list is built and filled on every call, so callers get a separate read-only list
        /// each time.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> GetReadOnlyList()
        {
            IEntityObjectList<ListImmzContraindication> list = ObjectContext.EntityMapFactory.CreateEntityList< ListImmzContraindication >();
            CopyToListAndMakeReadOnly( list );
            return list;
        }
        public IEntityObjectList<ListImmzContraindication> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ListImmzContraindication> list = ObjectContext.EntityMapFactory.CreateEntityList< ListImmzContraindication >();
            CopyToListAndSort( list, propName, dir );
            return list;
        }

        /// <summary>
        /// The sort uses several property names with one direction for all of them.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ListImmzContraindication> list = ObjectContext.EntityMapFactory.CreateEntityList< ListImmzContraindication >();
            CopyToListAndSort( list, propertyNames, dir );
            return list;
        }

        public IEntityObjectList<ListImmzContraindication> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<ListImmzContraindication> list = ObjectContext.EntityMapFactory.CreateEntityList< ListImmzContraindication >();
            CopyToListAndSort( list, comparer );
            return list;
        }
        /// <summary>
        /// The base does the qualifier formatting here, and the cast throws if its result is not
        /// this typed list.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ListImmzContraindication>)base.Find( qualifierFormat, parameters );
        }
    }
}
