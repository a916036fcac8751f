/*
 * Typed view of one relation from an owning entity to its RelPersonIdentitySubject objects. Each
 * Get method creates a new empty typed list from the context's EntityMapFactory, has the base
 * class copy the related objects into it (read-only or sorted), and returns that new list rather
 * than the relation's own storage.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class RelPersonIdentitySubjectRelation : ObjectRelationBase<RelPersonIdentitySubject>
    {
        #region Construction

        public RelPersonIdentitySubjectRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are handed unchanged to the base relation.
        /// </summary>
        public RelPersonIdentitySubjectRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The list starts empty and is filled, then locked against changes, by
        /// CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<RelPersonIdentitySubject> GetReadOnlyList()
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonIdentitySubject>();
            CopyToListAndMakeReadOnly( result );
            return result;
        }

        /// <summary>
        /// Sorts the copied objects by a single property in the given direction.
        /// </summary>
        public IEntityObjectList<RelPersonIdentitySubject> GetSortedList( string propName, SortDirection dir )
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonIdentitySubject>();
            CopyToListAndSort( result, propName, dir );
            return result;
        }

        /// <summary>
        /// Sorts the copy by several properties, passed in as an array of names.
        /// </summary>
        public IEntityObjectList<RelPersonIdentitySubject> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonIdentitySubject>();
            CopyToListAndSort( result, propertyNames, dir );
            return result;
        }

        /// <summary>
        /// Ordering comes entirely from the supplied comparer.
        /// </summary>
        public IEntityObjectList<RelPersonIdentitySubject> GetSortedList(IComparer comparer)
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonIdentitySubject>();
            CopyToListAndSort( result, comparer );
            return result;
        }

        /// <summary>
        /// Declared with new to hide the base Find so that callers get a typed list; the base
        /// result is cast.
        /// </summary>
        public new IEntityObjectList<RelPersonIdentitySubject> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelPersonIdentitySubject>)base.Find( qualifierFormat, parameters );
        }
        #endregion
    }
}
