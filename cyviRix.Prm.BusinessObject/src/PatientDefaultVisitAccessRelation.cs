/*
 * Exposes the PatientDefaultVisitAccess objects reached from one entity through a named relation.
 * Each list method creates a new empty typed list from the entity map factory and has a base
 * helper fill it. The helper either makes the list read-only or sorts it by one property, several
 * properties or a custom comparer. The caller receives that new list rather than the relation
 * object. Find passes a format string and its parameters to the base search and casts the result
 * to the typed list.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Header for the business entity PatientDefaultVisitAccess.  This class provides 
	/// a mechanism to relate a collection of PatientDefaultVisitAccess objects to another 
	/// object through a 1:1 or 1:M relationship.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientDefaultVisitAccessRelation : ObjectRelationBase< PatientDefaultVisitAccess >
    {
		public PatientDefaultVisitAccessRelation( IEntityObject eo, string aRelation ) :  base( eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes update and delete rules through to the base relation.
		/// </summary>
		public PatientDefaultVisitAccessRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) 
		{
		}

		public IEntityObjectList<PatientDefaultVisitAccess> GetReadOnlyList()
		{
			IEntityObjectList<PatientDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDefaultVisitAccess>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		public IEntityObjectList<PatientDefaultVisitAccess> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<PatientDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDefaultVisitAccess>();
			CopyToListAndSort( list, propName, dir);
			return list;
		}

		public IEntityObjectList<PatientDefaultVisitAccess> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<PatientDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDefaultVisitAccess>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<PatientDefaultVisitAccess> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<PatientDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDefaultVisitAccess>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		public IEntityObjectList< PatientDefaultVisitAccess > Find( string qualifierFormat, params object[] parameters)
		{
			return  (IEntityObjectList< PatientDefaultVisitAccess >) base.Find (qualifierFormat, parameters) ;
		}
	}
}
