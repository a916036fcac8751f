using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// <para> Target Table : <c>ReleRxWSPharmacyAreaCode</c> . </para>
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ReleRxWSPharmacyAreaCodeRelation : Neo.Framework.ObjectRelationBase<ReleRxWSPharmacyAreaCode>
  {
		/// <summary>
		/// Instantiate ReleRxWSPharmacyAreaCodeRelation .
		/// </summary>
		/// <param name="eo">Target Object Data.</param>
		/// <param name="aRelation">Target Relation.</param>
    public ReleRxWSPharmacyAreaCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

		/// <summary>
		/// Instantiate ReleRxWSPharmacyAreaCodeRelation .
		/// </summary>
		/// <param name="eo">Target Object Data.</param>
		/// <param name="aRelation">Target Relation.</param>
		/// <param name="updateRule"><see cref="DataRow.Table"/> Update Action Rule, when performs <see cref="Neo.Core.GeneralObject.Save" />.</param>
		/// <param name="deleteRule"><see cref="DataRow.Table"/> Delete Action Rule, when performs <see cref="Neo.Core.GeneralObject.Delete" />.</param>
    public ReleRxWSPharmacyAreaCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// <para> Target Relation read only data. </para>
    /// </summary>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> GetReadOnlyList()
    {
      // The result is a fresh list filled from the relation, so changes to the relation later do
      // not change it.
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyAreaCode>();
      CopyToListAndMakeReadOnly( list );
      return list;
    }

    /// <summary>
    /// <para> Target Relation read only data with Sorted.  </para>
    /// </summary>
    /// <param name="propName">Object property name.</param>
    /// <param name="dir"><see cref="Neo.Core.SortDirection" /> Ascending or Descending ?</param>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> GetSortedList( string propName, SortDirection dir )
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyAreaCode>();
      // A new sorted copy is returned, and the relation's own order stays the same.
      CopyToListAndSort( list, propName, dir );
      return list;
    }

    /// <summary>
    /// <para> Target Relation read only data with Sorted.  </para>
    /// </summary>
    /// <param name="propertyNames">Object property names.</param>
    /// <param name="dir"><see cref="Neo.Core.SortDirection" /> Ascending or Descending ?</param>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> GetSortedList( String[] propertyNames, SortDirection dir )
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyAreaCode>();
      CopyToListAndSort(  list, propertyNames, dir );
      return list;
    }

    /// <summary>
    /// <para> Target Relation read only data with Sorted.  </para>
    /// </summary>
    /// <param name="comparer"><see cref="IComparer" /> Item Comparator.</param>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> GetSortedList( System.Collections.IComparer comparer )
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyAreaCode>();
      CopyToListAndSort(  list, comparer );
      return list;
    }

    /// <summary>
    /// <para> Find Objects Relation. </para>
    /// </summary>
    /// <param name="qualifierFormat">Pattern qualifier.</param>
    /// <param name="parameters">Pattern parameter.</param>
    /// <returns>Result list of IEOList of type <see cref="ReleRxWSPharmacyAreaCode" />.</returns>
    public IEntityObjectList<ReleRxWSPharmacyAreaCode> Find(string qualifierFormat, params Object[] parameters)
    {
      // The cast relies on the base Find returning a list typed for ReleRxWSPharmacyAreaCode. Any
      // other type throws InvalidCastException.
      return (IEntityObjectList<ReleRxWSPharmacyAreaCode>) base.Find( qualifierFormat, parameters ) ;
    }
  }
}
