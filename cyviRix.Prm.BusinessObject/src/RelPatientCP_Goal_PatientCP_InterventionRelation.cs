/*
 * A typed view over one entity's relation to link records. It builds read-only or sorted lists of
 * the related link entities, and it narrows Find to the link entity's list type. Each list method
 * creates a new empty list through EntityMapFactory and has the base class fill it.
 */
using System;
using System.Collections;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_InterventionRelation:
					ObjectRelationBase<RelPatientCP_Goal_PatientCP_Intervention>
	{
		/// <summary>
		/// Only forwards the owning entity and the relation name to the base class.
		/// </summary>
		public RelPatientCP_Goal_PatientCP_InterventionRelation( IEntityObject eo, String aRelation):
					base( eo, aRelation)	
		{
		}

		/// <summary>
		/// This overload also passes the update and delete rules to the base class.
		/// </summary>
		public RelPatientCP_Goal_PatientCP_InterventionRelation( IEntityObject eo, String aRelation,
					System.Data.Rule updateRule,
					System.Data.Rule deleteRule):
					base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// A new list is built on each call and filled by the base class, which also makes it
		/// read-only.
		/// </summary>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> GetReadOnlyList()
		{
		    var elementList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_Intervention>();
            CopyToListAndMakeReadOnly(elementList);
            return elementList;
        }

		/// <summary>
		/// Sorts on one property, in the given direction.
		/// </summary>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> GetSortedList(string propName, SortDirection dir)
		{
		    var elementList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_Intervention>();
            CopyToListAndSort(elementList, propName, dir);
            return elementList;
		}

		/// <summary>
		/// Sorts on several properties in order, all in the same direction.
		/// </summary>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    var elementList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_Intervention>();
            CopyToListAndSort(elementList, propertyNames, dir);
            return elementList;
		}

		/// <summary>
		/// Sorting is left entirely to the given comparer.
		/// </summary>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> GetSortedList(IComparer comparer)
		{
		    var elementList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_Intervention>();
            CopyToListAndSort(elementList, comparer);
            return elementList;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> Find( string qualifierFormat, params object[] parameters ) => (IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>)base.Find( qualifierFormat, parameters );
		

	}
}
