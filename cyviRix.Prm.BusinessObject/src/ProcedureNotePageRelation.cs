using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]

  /// <summary>
  /// Relation Class for BusinessObject class <see cref="ProcedureNotePage"/> .
  /// </summary>
  public class ProcedureNotePageRelation : ObjectRelationBase<ProcedureNotePage>
  {
    public ProcedureNotePageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    public ProcedureNotePageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Returns a new IEntityObjectList containing a list of all objects contained in this relation.
    /// </summary>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> GetReadOnlyList()
    {
      // A fresh list is built on each call, so changes to the relation after the call do not
      // appear in the returned list.
      Neo.Core.IEntityObjectList<ProcedureNotePage> o = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNotePage>();
      CopyToListAndMakeReadOnly(o);
      return o;
    }

    /// <summary>
    /// Returns a new IEntityObjectList containing all the object in this relation, sorted according 
    /// to the specified properties and The specified direction.
    /// </summary>
    /// <param name="propName">Name of a property to sort by. </param>
    /// <param name="dir"><see cref="SortDirection"/> (Ascending or Descending) </param>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> GetSortedList( string propName, SortDirection dir )
    {
      Neo.Core.IEntityObjectList<ProcedureNotePage> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNotePage>();
      // The sort is applied to a copy, so the relation's own order is left unchanged.
      CopyToListAndSort(newList, propName, dir);
      return newList;
    }

    /// <summary>
    /// Returns a new IEntityObjectList containing all the object in this relation, sorted according 
    /// to the specified properties and The specified direction.
    /// </summary>
    /// <param name="propertyNames">An array of property names to sort by.  </param>
    /// <param name="dir"><see cref="SortDirection"/> (Ascending or Descending) </param>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> GetSortedList(
      string[] propertyNames, SortDirection dir)
    {
      Neo.Core.IEntityObjectList<ProcedureNotePage> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNotePage>();
      CopyToListAndSort(newList, propertyNames, dir);
      return newList;
    }

    /// <summary>
    /// Returns a new IEntityObjectList containing all the object in this relation, sorted according 
    /// to the specified comparer.
    /// </summary>
    /// <param name="comparer"><see cref="IComparer"/> instance used to sort the elements in the returned list.</param>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> GetSortedList(System.Collections.IComparer comparer)
    {
      Neo.Core.IEntityObjectList<ProcedureNotePage> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNotePage>();
      CopyToListAndSort(newList, comparer);
      return newList;
    }

    /// <summary>
    /// This hides the base Find only to give the result a typed return. Filtering is done entirely
    /// by the base class.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ProcedureNotePage> Find(string qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.Find(qualifierFormat, parameters);
    }
  }
}
