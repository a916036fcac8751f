/*
 * Typed access to the AccountResponsibleParty objects linked to one entity through a named
 * relation. Every list method creates a fresh empty typed list from the context's EntityMapFactory
 * and has a base copy helper fill it, so each call returns a separate list.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyRelation : ObjectRelationBase<AccountResponsibleParty>
    {
        public AccountResponsiblePartyRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules through to the base relation, alongside the owning
        /// entity and the relation name.
        /// </summary>
        public AccountResponsiblePartyRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<AccountResponsibleParty> GetReadOnlyList ( ){
            // A new list is created on every call, so the read-only copy is not shared with
            // earlier callers.
            IEntityObjectList<AccountResponsibleParty> l = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsibleParty>();
            CopyToListAndMakeReadOnly( l );
            return l;
        }

        public IEntityObjectList<AccountResponsibleParty> GetSortedList ( String propName, SortDirection dir) {
            IEntityObjectList<AccountResponsibleParty> l = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsibleParty>();
            // Sorts by one property name in the given direction.
            CopyToListAndSort( l, propName, dir );
            return l;
        }
        
        public IEntityObjectList<AccountResponsibleParty> GetSortedList ( String[] propertyNames, SortDirection dir) {
            IEntityObjectList<AccountResponsibleParty> l = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsibleParty>();
            CopyToListAndSort( l, propertyNames, dir );
            return l;
        }

        /// <summary>
        /// Ordering is decided entirely by the supplied comparer.
        /// </summary>
        public IEntityObjectList<AccountResponsibleParty> GetSortedList ( IComparer comparer) {
            IEntityObjectList<AccountResponsibleParty> l = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsibleParty>();
            CopyToListAndSort( l, comparer );
            return l;
        }
        
        /// <summary>
        /// The new modifier hides the base Find so callers get a typed list; the cast throws if the
        /// base result is another list type.
        /// </summary>
        public new IEntityObjectList<AccountResponsibleParty> Find ( string qualifierFormat, params Object[] parameters ) {
            return (IEntityObjectList<AccountResponsibleParty>) base.Find( qualifierFormat, parameters );
        }
    }
}
