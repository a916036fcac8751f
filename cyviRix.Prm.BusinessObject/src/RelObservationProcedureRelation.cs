using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
		/// Provides object filtering for the RelObservationProcedure entity. 
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelObservationProcedureRelation : ObjectRelationBase<RelObservationProcedure>
  {
    #region RelObservationProcedureRelation - Intialization
    /// <summary>
		/// Initializes a new instance of the RelObservationProcedure under the specified relation.
    /// </summary>
    public RelObservationProcedureRelation(IEntityObject eo, string aRelation) : 
      base(eo, aRelation)
    {
    }

    /// <summary>
		/// Initializes a new instance of the RelObservationProcedure under the specified relation.
    /// </summary>
    public RelObservationProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
      base(eo, aRelation, updateRule, deleteRule)
    {
    }
    #endregion

    #region RelObservationProcedureRelation - Generic functions

    /// <summary>
		/// Gets a read only list of RelObservationProcedure filtered according to this relation.
    /// </summary>
		/// <returns>Read-only list of RelObservationProcedure.</returns>
		public IEntityObjectList<RelObservationProcedure> GetReadOnlyList()
    {
			// The list comes from the map factory, then receives this relation's filtered objects
			// and is made read-only.
			IEntityObjectList<RelObservationProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationProcedure>();
			CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Gets a read only list filtered and sorted according to this relation.
    /// </summary>
		/// <returns>Read-only list of RelObservationProcedure.</returns>
		public IEntityObjectList<RelObservationProcedure> GetSortedList(string propName, SortDirection dir)
    {
			IEntityObjectList<RelObservationProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationProcedure>();
      // Sorts by one property in the given direction while copying the filtered objects.
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Gets a read only list filtered and sorted according to this relation.
    /// </summary>
		/// <returns>Read-only list of RelObservationProcedure.</returns>
		public IEntityObjectList<RelObservationProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
    {
			IEntityObjectList<RelObservationProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationProcedure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
    }

		/// <summary>
		/// Gets a read only list filtered and sorted according to this relation.
		/// </summary>
		/// <returns>Read-only list of RelObservationProcedure.</returns>
		public IEntityObjectList<RelObservationProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelObservationProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationProcedure>();
			// The supplied comparer replaces property-based ordering.
			CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion

    #region RelObservationProcedureRelation - Find
    /// <summary>
    /// Hides the base Find only to return the typed list; the "as" cast yields null if the base
    /// returns another type.
    /// </summary>
    public new IEntityObjectList<RelObservationProcedure> Find(string qualifierFormat, params object[] parameters)
    {
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<RelObservationProcedure>;
    }
    #endregion
  }
}
