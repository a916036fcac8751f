using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region RecurringAppointmentRelation
/// <summary>
/// This is a typed wrapper over ObjectRelationBase; every method only adds the RecurringAppointment
/// type to the base results.
/// </summary>
[ExcludeFromCodeCoverage]
public class RecurringAppointmentRelation : ObjectRelationBase<RecurringAppointment>
{
	#region constructor
	/// <summary>
	/// <para>Initializes a new instance of <see cref="RecurringAppointmentRelation"/>
	/// for the object.</para>
	/// <para>The context is obtained from the child object.</para>
	/// </summary>
	/// <param name="eo">Child object.</param>
	/// <param name="aRelation">Relation name.</param>
	public RecurringAppointmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}
	
	/// <summary>
	/// <para>Initializes a new instance of <see cref="RecurringAppointment"/>
	/// for the object with specific update and delete rules.</para>
	/// <para>The context is obtained from the child object.</para>
	/// </summary>
	/// <param name="eo">Child object</param>
	/// <param name="aRelation">Relation name</param>
	/// <param name="updateRule">Update rule</param>
	/// <param name="deleteRule">Delete rule</param>
	public RecurringAppointmentRelation(IEntityObject eo, string aRelation, 
		Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}
	#endregion
	
	#region public methods
	
	/// <summary>
	/// <para>Gets a list of all related objects in a mode that does not
	/// track them. You shouldn't use <see cref="IEntityObject.Save"/> method
	/// on the objects created using this method.</para>
	/// </summary>
	/// <returns>List of related objects.</returns>
	public IEntityObjectList<RecurringAppointment> GetReadOnlyList()
  	{
  		// A fresh list is created through the entity map factory, so callers get a new list rather
  		// than the relation's own collection.
  		IEntityObjectList<RecurringAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RecurringAppointment>();
  		// Objects copied this way are read-only and untracked; saving them is not supported.
  		CopyToListAndMakeReadOnly(list);
  		return list;
  	}
	
	/// <summary>
	/// <para>Gets a sorted list of related objects.</para>
	/// </summary>
	/// <param name="propName">A string containing a comma-separated list
	/// of property names to sort on.</param>
	/// <param name="dir"><see cref="Neo.Core.SortDirection"/> value on which
	/// the object list will be sorted.</param>
	/// <returns></returns>
	public IEntityObjectList<RecurringAppointment> GetSortedList(string propName, SortDirection dir)
  	{
  		IEntityObjectList<RecurringAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RecurringAppointment>();
  		// propName may hold several property names separated by commas.
  		CopyToListAndSort(list, propName, dir);
  		return list;
  	}
 
	/// <summary>
	/// <para>Gets a sorted list of related objects.</para>
	/// </summary>
	/// <param name="propertyNames">An array of property names to sort on.</param>
	/// <param name="dir"><see cref="Neo.Core.SortDirection"/> value on which
	/// the object list will be sorted.</param>
	/// <returns></returns>
	public IEntityObjectList<RecurringAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
  	{
  		IEntityObjectList<RecurringAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RecurringAppointment>();
  		CopyToListAndSort(list, propertyNames, dir);
  		return list;
  	}

	/// <summary>
	/// <para>Gets a sorted list of related objects.</para>
	/// </summary>
	/// <param name="comparer"></param>
	/// <returns></returns>
	public IEntityObjectList<RecurringAppointment> GetSortedList(IComparer comparer)	
  	{
  		IEntityObjectList<RecurringAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RecurringAppointment>();
  		CopyToListAndSort(list, comparer);
  		return list;
  	}

	// Find
	/// <summary>
	/// <para>Returns a list of related objects that matches the
	/// qualifier string format.</para>
	/// </summary>
	/// <param name="qualifierFormat">Qualifier format string.</param>
	/// <param name="parameters">qualifier patameters.</param>
	/// <returns>List of related objects</returns>
	public IEntityObjectList<RecurringAppointment> Find(string qualifierFormat, params object[] parameters) 
	{
		// The cast is valid because the map for this entity builds
		// EntityObjectList<RecurringAppointment>.
		return (IEntityObjectList<RecurringAppointment>) base.Find(qualifierFormat, parameters);
	}

	#endregion
}
#endregion
}
