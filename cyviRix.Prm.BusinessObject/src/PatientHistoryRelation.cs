/*
 * Typed collection of PatientHistory objects linked to an owning entity through a named relation.
 * Each list method creates a new empty list from the entity map factory and lets a base routine
 * fill it, either read-only or sorted by a property name, several property names or a comparer.
 * Callers therefore receive a separate list object rather than the relation itself, and Find casts
 * the base result to the typed list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
 
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientHistoryRelation : ObjectRelationBase<PatientHistory>
	{
		public PatientHistoryRelation(IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}
		
		/// <summary>
		/// Takes update and delete rules in the same form PatientHistoryBase passes to its own
		/// relation classes.
		/// </summary>
		public PatientHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		
		public IEntityObjectList<PatientHistory> GetReadOnlyList()
		{
			// A new list is created for each call, so the returned list is a different object from
			// the relation.
			IEntityObjectList<PatientHistory> newList = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistory>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		
		public IEntityObjectList<PatientHistory> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<PatientHistory> newList = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistory>();
			CopyToListAndSort( newList, propName, dir);
			return newList;
		}
		
		/// <summary>
		/// Sorts by several property names at once, all in the same direction.
		/// </summary>
		public IEntityObjectList<PatientHistory> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<PatientHistory> newList = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistory>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		
		public IEntityObjectList<PatientHistory> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<PatientHistory> newList = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistory>();
			CopyToListAndSort(newList, comparer );
			return newList;
		}
		
		/// <summary>
		/// Hides the base Find only to return the result as a typed PatientHistory list.
		/// </summary>
		public new IEntityObjectList<PatientHistory> Find( string qualifierFormat, params object[] parameters )
		{
			return ( IEntityObjectList<PatientHistory> ) base.Find( qualifierFormat, parameters );
		}
	}
}
