/*
 * Typed relation over ObjectRelationBase for collections of message subtype view entities. Each
 * accessor creates an empty list through the entity map factory and passes it to a base copy
 * method, which fills it read-only or in sorted order. The accessor then returns that same list.
 * Find hides the base method and only casts its result.
 */
namespace cyviRix.Prm.BusinessObject
{    
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewPremiumPatientPortalMessageSubTypesRelation : Neo.Framework.ObjectRelationBase<ViewPremiumPatientPortalMessageSubTypes>
    {
        // Constructors which are used when the source is the entity map object
        // (uni-directional relation)
        public ViewPremiumPatientPortalMessageSubTypesRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
        {
        }

        public ViewPremiumPatientPortalMessageSubTypesRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
        {
        }

		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPremiumPatientPortalMessageSubTypes >();
			// Nothing is added until this call, so an empty relation gives back the empty list
			// just created.
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > GetSortedList( string propName, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPremiumPatientPortalMessageSubTypes >();
			// Sorts on one property in direction dir; the property name is passed to the base
			// class as given.
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPremiumPatientPortalMessageSubTypes >();
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > GetSortedList( System.Collections.IComparer comparer )
		{
			Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPremiumPatientPortalMessageSubTypes >();
			// The comparer alone decides the order and is handed to the base copy unchanged.
			this.CopyToListAndSort( list, comparer );
			return list;
		}

        /// <summary>
        /// `new` hides the inherited Find rather than overriding it, so a call through a base-typed
        /// reference returns the untyped result. The cast throws if the list is of another type.
        /// </summary>
        public new Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > Find( string qualifierFormat, params object[] parameters )
        {
            return ( Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > ) base.Find( qualifierFormat, parameters );
        }
        
    }
}
