using System.Data;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Base implementation for object RelMessageHL7ObservationOrder
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class RelMessageHL7ObservationOrderRelation : ObjectRelationBase<RelMessageHL7ObservationOrder>
{

		/// <summary>
		/// Typed relation over a collection of link rows reached from another entity through the
		/// named relation.
		/// </summary>
		public RelMessageHL7ObservationOrderRelation (IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed to the base and govern how changes to the owning
		/// entity spread to these rows.
		/// </summary>
		public RelMessageHL7ObservationOrderRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
    /// <summary>
    /// This method returns a strongly typed read only list of RelMessageHL7ObservationOrderList . 
    /// Typically the use of CreateList is recommended over this method because it returns a list that is read/write.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrder o = RelMessageHL7ObservationOrderList.GetReadOnlyList;
	/// foreach (RelMessageHL7ObservationOrder obj in o)
	/// {
	///	... obj will throw an exception if it is modified ...
	///	}
	/// </code>
	/// </example>
    /// </summary>
    /// <returns>
	/// Returns RelMessageHL7ObservationOrderList with property IsReadOnly set to true.
	/// This type of list class can only be retrieved through method.
    /// </returns>
    public IEntityObjectList<RelMessageHL7ObservationOrder>  GetReadOnlyList()
    {
		// A fresh list is made for each call, so the returned read-only list is separate from the
		// relation's own collection.
		IEntityObjectList<RelMessageHL7ObservationOrder> destinationList = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageHL7ObservationOrder>();
		// The copy is made read only, so changes to items in the result throw instead of going
		// unnoticed.
		CopyToListAndMakeReadOnly(destinationList);
        return destinationList;
    }

    /// <summary>
    /// This method returns a strongly typed sorted and read only list of RelMessageHL7ObservationOrderList . 
    /// Typically the use of CreateList is recommended over this method because it returns a list that is read/write.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList sortedList = RelMessageHL7ObservationOrderList.GetSortedList("Name", SortDirection.Ascending);
	/// foreach (RelMessageHL7ObservationOrder current object in sortedList)
	/// {
	///	... current object contents are accessible but attempts to modify will throw an exception ...
	///	}
	/// </code>
	/// </example>
    /// </summary>
    /// <returns>
	/// Returns RelMessageHL7ObservationOrderList with property IsReadOnly set to true.
	/// This type of list class can only be retrieved through method.
    /// </returns>
	public IEntityObjectList<RelMessageHL7ObservationOrder> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<RelMessageHL7ObservationOrder> destinationList = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageHL7ObservationOrder>();
		// Sorting uses a single property name; the result is a sorted copy and the relation's own
		// order is unchanged.
		CopyToListAndSort(destinationList, propName, dir);
		return destinationList;
	}

    /// <summary>
    /// This method returns a strongly typed sorted and read only list of RelMessageHL7ObservationOrderList . 
    /// Typically the use of CreateList is recommended over this method because it returns a list that is read/write.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList sortedList = RelMessageHL7ObservationOrderList.GetSortedList(new string[] { "Name", "Age", "Salary" }, SortDirection.Ascending);
	/// foreach (RelMessageHL7ObservationOrder current object in sortedList)
	/// {
	///	... current object contents are accessible but attempts to modify will throw an exception ...
	///	}
	/// </code>
	/// </example>
    /// </summary>
    /// <returns>
	/// Returns RelMessageHL7ObservationOrderList with property IsReadOnly set to true.
	/// This type of list class can only be retrieved through method.
    /// </returns>
	public IEntityObjectList<RelMessageHL7ObservationOrder> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<RelMessageHL7ObservationOrder> destinationList = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageHL7ObservationOrder>();
		// Several property names give a multi-key sort, applied in array order.
		CopyToListAndSort(destinationList, propertyNames, dir);
        return destinationList;
	}
	
	/// <summary>
    /// This method returns a strongly typed sorted and read only list of RelMessageHL7ObservationOrderList . 
    /// Typically the use of CreateList is recommended over this method because it returns a list that is read/write.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList sortedList = RelMessageHL7ObservationOrderList.GetSortedList(myComparer);
	/// foreach (RelMessageHL7ObservationOrder current object in sortedList)
	/// {
	///	... current object contents are accessible but attempts to modify will throw an exception ...
	///	}
	/// </code>
	/// </example>
    /// </summary>
    /// <returns>
	/// Returns RelMessageHL7ObservationOrderList with property IsReadOnly set to true.
	/// This type of list class can only be retrieved through method.
    /// </returns>
	public IEntityObjectList<RelMessageHL7ObservationOrder> GetSortedList( IComparer comparer)
	{
		IEntityObjectList<RelMessageHL7ObservationOrder> destinationList = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageHL7ObservationOrder>();
		// A caller-supplied comparer sorts the copy when property names are not enough.
		CopyToListAndSort(destinationList, comparer);
        return destinationList;
	}
	
	/// <summary>
	/// This method will run a finder qualifier over a relationship.
	/// </summary>
	public new Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; the base search runs only over the rows
			// in this relation.
			return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) base.Find(qualifierFormat, parameters);
		}
}
}
