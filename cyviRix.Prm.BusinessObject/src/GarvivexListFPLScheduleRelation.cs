using Neo.Core;
using Neo.Framework;
using System.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Relation class for the GarvivexListFPLSchedule table.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class GarvivexListFPLScheduleRelation : ObjectRelationBase<GarvivexListFPLSchedule>
  {

    /// <summary>
    /// Constructor for GarvivexListFPLScheduleRelation
    /// </summary>
    public GarvivexListFPLScheduleRelation(IEntityObject eo, string aRelation)
      :base( eo, aRelation )
    {
    }

    /// <summary>
    /// Constructor for GarvivexListFPLScheduleRelation
    /// </summary>
    public GarvivexListFPLScheduleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      :base( eo, aRelation, updateRule, deleteRule )
    {
    }

    #region Public Methods
    /// <summary>
    /// Returns a list of all items in this relation that are stored,
    /// read-only.
    /// </summary>
    /// <returns>The EntityObjectList</returns>
    public IEntityObjectList<GarvivexListFPLSchedule> GetReadOnlyList()
    {
      // The factory makes an empty typed list, and the base class fills it and marks it read-only.
      // Callers must not try to add to it.
      var l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLSchedule>();
      // Only stored items are copied, per the summary, so objects changed in an open transaction
      // may be missing.
      CopyToListAndMakeReadOnly( l );
      return l;
    }
    /// <summary>
    /// Returns a list of all contained objects, including those which are
    /// participating in a transaction.
    /// </summary>
    /// <returns>The EntityObjectList</returns>
    public IEntityObjectList<GarvivexListFPLSchedule> GetSortedList(string propName, SortDirection dir)
    {
      var l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLSchedule>();
      // Sorting by property name relies on the base class reading values, presumably through
      // GetProperty; null values come from the DBNull checks there.
      CopyToListAndSort( l, propName, dir );
      return l;
    }
    /// <summary>
    /// Returns a list of all contained objects, including those which are
    /// participating in a transaction.
    /// </summary>
    /// <returns>The EntityObjectList</returns>
    public IEntityObjectList<GarvivexListFPLSchedule> GetSortedList(String[] propertyNames, SortDirection dir)
    {
      var l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLSchedule>();
      // Several property names give a sort with a tie-breaker order. The array order sets the
      // order of precedence.
      CopyToListAndSort( l, propertyNames, dir );
      return l;
    }
    /// <summary>
    /// Returns a list of all contained objects, including those which are
    /// participating in a transaction.
    /// </summary>
    /// <returns>The EntityObjectList</returns>
    public IEntityObjectList<GarvivexListFPLSchedule> GetSortedList(System.Collections.IComparer comparer)
    {
      var l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLSchedule>();
      // The comparer gets GarvivexListFPLSchedule objects, not DataRows.
      CopyToListAndSort( l, comparer );
      return l;
    }
    /// <summary>
    /// Returns the contained GarvivexListFPLSchedules, filtered by the given qualifier.
    /// </summary>
    /// <returns>The EntityObjectList</returns>
    public new IEntityObjectList<GarvivexListFPLSchedule> Find(string qualifierFormat, params object[] parameters)
    {
      // Hides the base Find only to return the typed list. The cast holds because the list is
      // built by this entity's map.
      return (IEntityObjectList<GarvivexListFPLSchedule>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
