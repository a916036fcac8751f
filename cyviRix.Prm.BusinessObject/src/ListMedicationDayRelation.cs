using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationDayRelation
	/// <summary>
	/// Typed wrapper over the related ListMedicationDay objects of one entity; every list method
	/// returns a new list, not the live relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationDayRelation : ObjectRelationBase<ListMedicationDay>
	{
		#region Constructors
		public ListMedicationDayRelation(IEntityObject eo, String aRelation) : base( eo, aRelation ) {}
		public ListMedicationDayRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule ) {}
		#endregion // Constructors

		#region List Methods
		/// <summary>
		/// Returns a new read-only list.
		/// </summary>
		/// <returns>A IEntityObjectList of ListMedicationDay objects</returns>
		public IEntityObjectList<ListMedicationDay> GetReadOnlyList()
		{
			IEntityObjectList<ListMedicationDay> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationDay>();
			// The copy is read-only, so changes to the relation made later do not show in it.
			CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		/// <summary>
		/// Returns a copy of the EntityObjectCollection of ListMedicationDay objects sorted by the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>A IEntityObjectList of ListMedicationDay objects</returns>
		public IEntityObjectList<ListMedicationDay> GetSortedList( String propName, SortDirection dir )
		{
			IEntityObjectList<ListMedicationDay> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationDay>();
			// Sorts the copy by one property name; the relation itself keeps its order.
			CopyToListAndSort( eolist, propName, dir);
			return eolist;
		}

		/// <summary>
		/// Returns a copy of the EntityObjectCollection of ListMedicationDay objects sorted by the specified properties.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>A IEntityObjectList of ListMedicationDay objects</returns>
		public IEntityObjectList<ListMedicationDay> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationDay> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationDay>();
			CopyToListAndSort(eolist, propertyNames, dir );
			return eolist;
		}

		/// <summary>
		/// Returns a copy of the EntityObjectCollection of ListMedicationDay objects sorted by the specified comparer.
		/// </summary>
		/// <param name="comparer">The IComparer to sort the list on.</param>
		/// <returns>A IEntityObjectList of ListMedicationDay objects</returns>
		public IEntityObjectList<ListMedicationDay> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListMedicationDay> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationDay>();
			// The comparer gets the entity objects, not raw values.
			CopyToListAndSort(eolist, comparer);
			return eolist;
		}
		/// <summary>
		/// Similar to doing a SQL select statement.  For all qualifiers that you want to match exactly you 
		/// put the matching value in the position for that parameter.  For inexact qualifiers like "LIKE" or 
		/// "IN" you use a ? in that parameter position and then add the specific parameter to the end of the 
		/// qualifierFormat statement.
		/// </summary>
		/// <param name="qualifierFormat">The SQL match statement you are trying to perform.</param>
		/// <param name="parameters">The parameters to be coverted and format into the match statement.</param>
		/// <returns>A list of ListMedicationDay objects.</returns>
		public IEntityObjectList<ListMedicationDay> Find(String qualifierFormat, params object[] parameters)
		{
			// Matches within this relation's objects using the same qualifier format as the
			// factory Find.
			return (IEntityObjectList<ListMedicationDay>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	#endregion
}
