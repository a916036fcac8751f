/*
 * Typed wrapper around ObjectRelationBase for a relation whose members are ViewFindTableMRUHide
 * entities. It is built from the owning entity and a relation name, with optional update and
 * delete rules. Each list method creates a new empty list through ObjectContext.EntityMapFactory
 * and lets the base class fill it, so every call returns a new list object.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMRUHideRelation : ObjectRelationBase<ViewFindTableMRUHide>
    {
        public ViewFindTableMRUHideRelation( IEntityObject eo, string aRelation )
            : base( eo, aRelation ) {}
        public ViewFindTableMRUHideRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule ) {}

        /// <summary>
        /// The base class fills the new list and then makes it read-only.
        /// </summary>
        public IEntityObjectList<ViewFindTableMRUHide> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindTableMRUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMRUHide>();
            CopyToListAndMakeReadOnly( list );
            return list;
        }

        /// <summary>
        /// Sorts on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ViewFindTableMRUHide> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ViewFindTableMRUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMRUHide>();
            CopyToListAndSort( list, propName, dir );
            return list;
        }

        /// <summary>
        /// Sorts on several property names, all in the single direction dir.
        /// </summary>
        public IEntityObjectList<ViewFindTableMRUHide> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ViewFindTableMRUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMRUHide>();
            CopyToListAndSort( list, propertyNames, dir );
            return list;
        }

        /// <summary>
        /// The comparer alone decides the order; no direction argument applies.
        /// </summary>
        public IEntityObjectList<ViewFindTableMRUHide> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<ViewFindTableMRUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMRUHide>();
            CopyToListAndSort( list, comparer );
            return list;
        }

        public IEntityObjectList<ViewFindTableMRUHide> Find( string qualifierFormat, params object[] parameters)
        {
            // The base class takes the format string and parameters as they are, whereas the
            // factory builds a Qualifier first.
            return (IEntityObjectList<ViewFindTableMRUHide>)base.Find(qualifierFormat, parameters);
        }

    }
}
