namespace cyviRix.Prm.BusinessObject;

using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using cyviRix.Prm.BusinessObject;

/// <summary>
/// Typed wrapper over ObjectRelationBase for DiagnosisCodeTerminated. Every list method builds a
/// fresh list, so callers never share the relation's own storage.
/// </summary>
[ExcludeFromCodeCoverageAttribute]
public class DiagnosisCodeTerminatedRelation : ObjectRelationBase<DiagnosisCodeTerminated>
{
	/// <summary>
	/// Create a one-to-many relationship for EntityObject eo and relation aRelation.
	/// </summary>
	/// <param name="eo">EntityObject that this relation is being created for.</param>
	/// <param name="aRelation">Relation string.  It is passed to the EntityMap so it may require passing more than just the relation name.</param>
	public DiagnosisCodeTerminatedRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

	/// <summary>
	/// Used internally to create the DiagnosisCodeTerminatedRelation.
	/// </summary>
	/// <param name="eo">EntityObject that this relation is being created for.</param>
	/// <param name="aRelation">Relation string.  It is passed to the EntityMap so it may require passing more than just the relation name.</param>
	/// <param name="updateRule">UpdateRule for the relation.</param>
	/// <param name="deleteRule">DeleteRule for the relation.</param>
	public DiagnosisCodeTerminatedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

	/// <summary>
	/// Retrieves a read only list of DiagnosisCodeTerminated objects that are related to this DiagnosisCodeTerminated.
	/// </summary>
	/// <returns>ReadOnly list of DiagnosisCodeTerminated objects</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> GetReadOnlyList()
	{
		// The list comes from the context's factory so it matches the entity map in use. It is
		// made read-only after the copy.
		IEntityObjectList<DiagnosisCodeTerminated> l = ObjectContext.EntityMapFactory.CreateEntityList<DiagnosisCodeTerminated>();
		CopyToListAndMakeReadOnly(l);
		return l;
	}
	
	/// <summary>
	/// Retrieves a read only sorted list of DiagnosisCodeTerminated objects that are related to this DiagnosisCodeTerminated.
	/// </summary>
	/// <returns>ReadOnly list of DiagnosisCodeTerminated objects</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> GetSortedList(string propName, SortDirection dir)
	{
		// Sorts by one property name. An unknown name is left to the base sort to handle.
		IEntityObjectList<DiagnosisCodeTerminated> l = ObjectContext.EntityMapFactory.CreateEntityList<DiagnosisCodeTerminated>();
		CopyToListAndSort(l, propName, dir);
		return l;
	}

	/// <summary>
	/// Retrieves a read only sorted list of DiagnosisCodeTerminated objects that are related to this DiagnosisCodeTerminated.
	/// </summary>
	/// <returns>ReadOnly list of DiagnosisCodeTerminated objects</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		// Sorts by several property names in order, all in the same direction.
		IEntityObjectList<DiagnosisCodeTerminated> l = ObjectContext.EntityMapFactory.CreateEntityList<DiagnosisCodeTerminated>();
		CopyToListAndSort(l, propertyNames, dir);
		return l;
	}

	/// <summary>
	/// Retrieves a read only sorted list of DiagnosisCodeTerminated objects that are related to this DiagnosisCodeTerminated.
	/// </summary>
	/// <returns>ReadOnly list of DiagnosisCodeTerminated objects</returns> 
	public IEntityObjectList<DiagnosisCodeTerminated> GetSortedList(IComparer comparer)
	{
		// Sorting is defined entirely by the supplied comparer.
		IEntityObjectList<DiagnosisCodeTerminated> l = ObjectContext.EntityMapFactory.CreateEntityList<DiagnosisCodeTerminated>();
		CopyToListAndSort(l, comparer);
		return l;
	}

	/// <summary>
	/// Filters the list using a Qualifier by the format list
	/// </summary>
	/// <param name="qualifierFormat">Format for the Qualifier using a SQL-like syntax</param>
	/// <param name="parameters">Parameters required for the Format</param>
	/// <returns>EntityObjectList with matching DiagnosisCodeTerminated objects.</returns>
	public IEntityObjectList<DiagnosisCodeTerminated> Find(string qualifierFormat, params object[] parameters)
	{
		// The base returns the untyped list interface. The cast relies on the map creating
		// EntityObjectList<DiagnosisCodeTerminated>.
		IEntityObjectList<DiagnosisCodeTerminated> tmp = (IEntityObjectList<DiagnosisCodeTerminated>)base.Find(qualifierFormat, parameters);
		return tmp;
	}

}
