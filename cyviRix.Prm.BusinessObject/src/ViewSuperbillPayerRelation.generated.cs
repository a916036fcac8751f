using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// This class implements the ViewSuperbillPayer Relation
/// object that is returned from an ObjectRelation GetObjectRelation property.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewSuperbillPayerRelation : ObjectRelationBase<ViewSuperbillPayer>
{
	public ViewSuperbillPayerRelation( IEntityObject eo, string aRelation) : base( eo, aRelation )
	{
	}

	public ViewSuperbillPayerRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
	{
	}

	/// <summary>
	/// This function returns a read-only list of all the related ViewSuperbillPayer[] objects.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> GetReadOnlyList()
	{
		// A fresh list is built on each call, so the read-only flag applies only to this copy and
		// never to the relation itself.
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayer>();
		// Once the copy is made the list can no longer be changed, so callers that need to add or
		// remove items must build their own list.
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// This function creates a list with the contents of the related 
	/// ViewSuperbillPayer[] objects. The list returned is sorted by the property specified.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> GetSortedList( string propName, SortDirection dir )
	{
		// The sort works on a copy, so the order of the relation itself stays unchanged.
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayer>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Retrieves a sorted list of related ViewSuperbillPayer objects.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> GetSortedList( string[] propertyNames, SortDirection dir )
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayer>();
		// The property names are passed on in the order given, and the one direction applies to
		// all of them.
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Retrieves a sorted list of related ViewSuperbillPayer objects.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> GetSortedList( IComparer comparer )
	{
		var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayer>();
		// The comparer receives ViewSuperbillPayer items, and its ordering decides the order of
		// the copy.
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Retrieves a list of related ViewSuperbillPayer objects that match the 
	/// qualifier format specified.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> Find( string qualifierFormat, params object[] parameters )
	{
		// The filter applies only to the payers in this relation, not to the whole view. The cast
		// assumes that the base returns a list of this type.
		return (IEntityObjectList<ViewSuperbillPayer>)base.Find( qualifierFormat, parameters );
	}
}
}
