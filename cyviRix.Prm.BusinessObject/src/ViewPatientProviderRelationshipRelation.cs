/*
 * Typed view of a relation whose targets are ViewPatientProviderRelationship entities, built over
 * ObjectRelationBase. Each list method asks the entity map factory for a new empty typed list and
 * lets the base class copy the related objects into it, either read-only or sorted. Callers
 * therefore get a separate list rather than the relation's own collection. Find only narrows the
 * base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{    
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewPatientProviderRelationshipRelation : Neo.Framework.ObjectRelationBase<ViewPatientProviderRelationship>
    {
        // Constructors which are used when the source is the entity map object
        // (uni-directional relation)
        public ViewPatientProviderRelationshipRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
        {
        }

        public ViewPatientProviderRelationshipRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
        {
        }

		public Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientProviderRelationship >();
			// The base call both fills the fresh list and applies the read-only setting; the list
			// returned is the same instance that was passed in.
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > GetSortedList( string propName, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientProviderRelationship >();
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		/// <summary>
		/// Sorts by several property names, and all the keys share the one direction dir.
		/// </summary>
		public Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientProviderRelationship >();
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > GetSortedList( System.Collections.IComparer comparer )
		{
			Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList< ViewPatientProviderRelationship >();
			this.CopyToListAndSort( list, comparer );
			return list;
		}

        /// <summary>
        /// `new` hides the base Find, and the cast throws InvalidCastException if the base returns
        /// a list of another type.
        /// </summary>
        public new Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > Find( string qualifierFormat, params object[] parameters )
        {
            return ( Neo.Core.IEntityObjectList< ViewPatientProviderRelationship > ) base.Find( qualifierFormat, parameters );
        }
        
    }
}
