using System;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Data;

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>Represents a strongly typed ObjectRelation type for ListMedicationCategory objects.</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationCategoryRelation: ObjectRelationBase<ListMedicationCategory>
	{
		/// <summary>
		/// <para>Instantiates a ListMedicationCategoryRelation instance for a given parent entity object and a relation name.</para>
		/// </summary>
		/// <param name="eo">The IEntityObject instance to built the Relation for.</param>
		/// <param name="aRelation">The relation name to build the Relation for.</param>
		public ListMedicationCategoryRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		/// <summary>
		/// <para>Instantiates a ListMedicationCategoryRelation instance for a given parent entity object and a relation name.</para>
		/// </summary>
		/// <param name="eo">The IEntityObject instance to built the Relation for.</param>
		/// <param name="aRelation">The relation name to build the Relation for.</param>
		/// <param name="updateRule">The value determines what happens when the parent object is updated. Applicable for in-memory operations also.</param>
		/// <param name="deleteRule">The value determines what happens when the parent object is deleted. Applicable for in-memory operations also.</param>
		public ListMedicationCategoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// <para>Copies the related ListMedicationCategory objects into an IEntityObjectList instance and returns it in read-only mode.</para>
		/// </summary>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> GetReadOnlyList()
		{
			// The copy is a new list each time; making it read-only protects the copy, while the
			// relation itself stays editable.
			IEntityObjectList<ListMedicationCategory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationCategory>();
			CopyToListAndMakeReadOnly(newList); 
			return newList;
		}
		
		/// <summary>
		/// <para>Copies the related ListMedicationCategory objects into an IEntityObjectList instance, sorts the list based on given property and direction and returns it.</para>
		/// </summary>
		/// <param name="propName">The property name to be used for sorting.</param>
		/// <param name="dir">A SortDirection enumeration to define the direction for sorting, valid options are SortDirection.Ascending and SortDirection.Descending.</param>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting is done on a copy, so the order held by the relation itself is left
			// unchanged.
			IEntityObjectList<ListMedicationCategory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationCategory>();
			CopyToListAndSort(newList, propName, dir); 
			return newList;
		}
		
		/// <summary>
		/// <para>Copies the related ListMedicationCategory objects into an IEntityObjectList instance, sorts the list based on given properties and direction and returns it.</para>
		/// </summary>
		/// <param name="propertyNames">The property names to be used for sorting.</param>
		/// <param name="dir">A SortDirection enumeration to define the direction for sorting, valid options are SortDirection.Ascending and SortDirection.Descending.</param>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationCategory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationCategory>();
			CopyToListAndSort(newList, propertyNames, dir); 
			return newList;
		}
		
		/// <summary>
		/// <para>Copies the related ListMedicationCategory objects into an IEntityObjectList instance, sorts the list based on given IComparer instance and returns it.</para>
		/// </summary>
		/// <param name="comparer">An IComparer instance for comparing two ListMedicationCategory objects.</param>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMedicationCategory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationCategory>();
			CopyToListAndSort(newList, comparer); 
			return newList;
		}
		
		/// <summary>
		/// <para>Finds ListMedicationCategory objects in relation with the parent IEntityObject using a filter criterion and returns them.</para>
		/// </summary>
		/// <remarks>
		/// <para>Please note that specifying a qualifier on a one to many relation will ignore the qualifier, as it verifies that the two keys have the value (based on defined mapping). This method can be used for many to many relations.</para>
		/// </remarks>
		/// <param name="qualifierFormat">A string containing the format of the filtering criterion. The qualifier values <see cref="Neo.Core.Qualifier">Qualifiers</see> for syntax.</param>
		/// <param name="parameters">All the positional filtering criterion parameters.</param>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> Find(string qualifierFormat, params object [] parameters)
		{
			// The base result is cast to the typed list; this works only while the entity map
			// creates EntityObjectList of ListMedicationCategory, as ListMedicationCategoryMap
			// does.
			return (IEntityObjectList<ListMedicationCategory>)base.Find(qualifierFormat, parameters);
		}
	}
}
