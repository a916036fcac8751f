using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strongly-typed API for accessing RelPatientPrograms.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelPatientProgramRelation : ObjectRelationBase<RelPatientProgram>
  {
    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    /// <param name="eo">The related entity.</param>
    /// <param name="aRelation">The relation name.</param>
    public RelPatientProgramRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// Initializes a new instance with the specified update and delete rules.
    /// </summary>
    /// <param name="eo">The related entity.</param>
    /// <param name="aRelation">The relation name.</param>
    /// <param name="updateRule">The constraint update rule.</param>
    /// <param name="deleteRule">The constraint delete rule.</param>
    public RelPatientProgramRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Get a read-only list.
    /// </summary>
    /// <returns>The read-only list.</returns>
    public IEntityObjectList<RelPatientProgram> GetReadOnlyList()
    {
      // The list is filled and then made read-only, so callers cannot add or remove items through
      // it.
      var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgram>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Gets the sorted list given a property name and direction.
    /// </summary>
    /// <param name="propName">The property name on which to sort.</param>
    /// <param name="dir">The direction on which to sort.</param>
    /// <returns>The sorted list.</returns>
    public IEntityObjectList<RelPatientProgram> GetSortedList(string propName, SortDirection dir)
    {
      // The sort works on a copied list, so the relation's own order is unchanged.
      var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgram>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Gets the sorted list given an array of property names and direction.
    /// </summary>
    /// <param name="propertyNames">The property names on which to sort.</param>
    /// <param name="dir">The direction on which to sort.</param>
    /// <returns>The sorted list.</returns>
    public IEntityObjectList<RelPatientProgram> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgram>();
      // The property names are applied in the order given, all in the same direction.
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Gets the sorted list given a comparer.
    /// </summary>
    /// <param name="comparer">The comparer to use.</param>
    /// <returns>The sorted list.</returns>
    public IEntityObjectList<RelPatientProgram> GetSortedList(System.Collections.IComparer comparer)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgram>();
      CopyToListAndSort(list, comparer);
      return list;
    }
	/// <summary>
	/// Finds a collection of objects given a format and expression
	/// <seealso cref="Neo.Core.Qualifier"/>
	/// </summary>
	/// <param name="qualifierFormat">The format specifying the 
	///   qualifier criteria for the find</param>
	/// <param name="parameters">parameters specifying the qualifier criteria</param>
	/// <returns>A <see cref="Neo.Core.IEntityObjectList"/> containing the found objects</returns>
    public IEntityObjectList<RelPatientProgram> Find(string qualifierFormat, params object[] parameters)
    {
      // The cast relies on the base find returning a list of this entity type.
      return (IEntityObjectList<RelPatientProgram>)base.Find(qualifierFormat, parameters);
    }
  }
}
