/*
 * Gives a typed view of the superbill-application rows related to one parent entity object through
 * a named relation. Each list method asks the context's entity map factory for a new empty typed
 * list and lets a base-class helper fill it, so the results are separate from the relation itself.
 * Find only narrows the base result to the typed list interface.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed list over a related set of superbill-application rows on a parent entity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsRelation : ObjectRelationBase<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>
    {
		/// <summary>
		/// The base class's default update and delete rules are used for the relation.
		/// </summary>
		public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}
		
		/// <summary>
		/// Explicit update and delete rules are passed through to the base class.
		/// </summary>
		public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

        /// <summary>
        /// Returns a copy, so changes to the relation afterward do not show in the list.
        /// </summary>
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> GetReadOnlyList()
		{
			// A new list is made on each call, so two calls return two independent lists.
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> list = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		
        /// <summary>
        /// Sorts a copy by a single property; the relation's own order stays unchanged.
        /// </summary>
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> GetSortedList(string propName, SortDirection dir)
        {
           IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> list = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>();
		   CopyToListAndSort( list, propName, dir );
			return list;
        }
        
        /// <summary>
        /// One direction applies to every property name in the array.
        /// </summary>
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> list = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>();
		    CopyToListAndSort( list, propertyNames, dir );
			return list;
        }
        
        /// <summary>
        /// Sorting is left entirely to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> GetSortedList(System.Collections.IComparer comparer)
        {
           IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> list = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>();
	        CopyToListAndSort( list, comparer );
            return list;
        }

        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> Find( string qualifierFormat, params object[] parameters)
        {
			// The qualifier uses {0}, {1} placeholders filled from parameters in order, as in
			// AddressHistory's Find call; the cast assumes the base returns this typed list.
			return (IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>)base.Find(qualifierFormat, parameters);
        }
    }
}
