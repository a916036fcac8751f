using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A relation object for IntegrationPartnerBackfillQueue
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntegrationPartnerBackfillQueueRelation : ObjectRelationBase<IntegrationPartnerBackfillQueue>
    {
        /// <summary>
        /// Relation from the owning entity eo to its IntegrationPartnerBackfillQueue items,
        /// identified by the relation name aRelation.
        /// </summary>
        public IntegrationPartnerBackfillQueueRelation(IEntityObject eo, string aRelation) : base( eo, aRelation )
		{
		}
        /// <summary>
        /// This overload also sets the update and delete rules that apply to the related rows.
        /// </summary>
        public IntegrationPartnerBackfillQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule  ) : base( eo, aRelation, updateRule, deleteRule )
		{
        }
        
        
        /// <summary>
        /// Returns a list of IntegrationPartnerBackfillQueue objects.
        /// </summary>
        /// <returns>A read only list IntegrationPartnerBackfillQueue objects.</returns>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> GetReadOnlyList()
        {
            // Each call builds a new list from the factory, so callers never share the list
            // instance that is returned.
            IEntityObjectList<IntegrationPartnerBackfillQueue> aList = ObjectContext.EntityMapFactory.CreateEntityList<IntegrationPartnerBackfillQueue>();
            CopyToListAndMakeReadOnly( aList );
            return( aList );
        }
        
		/// <summary>
        /// Returns a sorted list of IntegrationPartnerBackfillQueue objects, sorted according to a specific property
        /// </summary>
        /// <param name="propName">The name of the IntegrationPartnerBackfillQueue property to sort by.</param>
        /// <param name="dir">The direction of the sort.</param>
        /// <returns>Returns a sorted list of IntegrationPartnerBackfillQueue objects.</returns>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<IntegrationPartnerBackfillQueue> aList = ObjectContext.EntityMapFactory.CreateEntityList<IntegrationPartnerBackfillQueue>();
            // The propName argument is the name of an entity property, and the same names are
            // accepted by GetProperty.
            CopyToListAndSort( aList, propName, dir );
            return( aList );
        }

        /// <summary>
        /// Returns a sorted list of IntegrationPartnerBackfillQueue objects, sorted according to specific properties
        /// </summary>
        /// <param name="propertyNames">Array of property names by which to sort, in the order listed in the array.</param>
        /// <param name="dir">The direction of the sort.</param>
        /// <returns>Returns a sorted list of IntegrationPartnerBackfillQueue objects.</returns>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<IntegrationPartnerBackfillQueue> aList = ObjectContext.EntityMapFactory.CreateEntityList<IntegrationPartnerBackfillQueue>();
            // Properties are compared in array order, so a later name is used only to break ties
            // left by an earlier one.
            CopyToListAndSort( aList, propertyNames, dir );
            return( aList );
        }

        /// <summary>
        /// Returns a sorted list of IntegrationPartnerBackfillQueue objects, according to a specific IComparer.  IComparer must be able to compare IntegrationPartnerBackfillQueue objects.
        /// </summary>
        /// <param name="comparer">The IComparer object that handles the comparison.</param>
        /// <returns>Returns a sorted list of IntegrationPartnerBackfillQueue objects.</returns>
        public IEntityObjectList<IntegrationPartnerBackfillQueue> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<IntegrationPartnerBackfillQueue> aList = ObjectContext.EntityMapFactory.CreateEntityList<IntegrationPartnerBackfillQueue>();
            // The comparer is given IntegrationPartnerBackfillQueue objects, so it must be able to
            // handle that type.
            CopyToListAndSort( aList, comparer );
            return( aList );
        }
        
       /// <summary>
        /// Returns a list of IntegrationPartnerBackfillQueue objects, that match a qualifier string.
        /// </summary>
        /// <param name="qualifierFormat">A valid qualifier string.</param>
        /// <param name="parameters">The formatting parameters for the qualifier.</param>
        /// <returns>A read only list of matching IntegrationPartnerBackfillQueue objects.</returns>
        public new IEntityObjectList<IntegrationPartnerBackfillQueue> Find( string qualifierFormat, params object[] parameters )
	    {
		    // Hides the base Find only to return the strongly typed list. The cast works when the
		    // base returns a list of this entity type.
		    return (IEntityObjectList<IntegrationPartnerBackfillQueue>)base.Find( qualifierFormat, parameters );
	    }

    }
}
