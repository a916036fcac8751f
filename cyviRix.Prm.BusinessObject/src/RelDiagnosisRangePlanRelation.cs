using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class RelDiagnosisRangePlanRelation : ObjectRelationBase<RelDiagnosisRangePlan>
  {
    /// <summary>
    /// A relation set up through this constructor has no update or delete rules passed to it.
    /// </summary>
    public RelDiagnosisRangePlanRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }

    public RelDiagnosisRangePlanRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) { }

    /// <summary>
    /// This method returns all RelDiagnosisRangePlans that are related to the specified object.<br />
    /// The returned elements are read-only, so they can not be modified.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> GetReadOnlyList()
    {
      // A new empty list comes from the entity map factory each call, so callers never share the
      // list they are given.
      IEntityObjectList<RelDiagnosisRangePlan> _list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisRangePlan>();
      // Copying the elements and making them read-only happen in a single step, so the list never
      // holds elements that can still be edited.
      CopyToListAndMakeReadOnly( _list );
      return _list;
    }

    /// <summary>
    /// This method returns all RelDiagnosisRangePlans that are related to the specified object.<br />
    /// The returned elements are sorted according to the specified property and direction.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> GetSortedList( string propName, SortDirection dir )
    {
      IEntityObjectList<RelDiagnosisRangePlan> _list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisRangePlan>();
      // The sort happens on the copy, so the relation's own order is left as it is.
      CopyToListAndSort( _list, propName, dir );
      return _list;
    }

    /// <summary>
    /// This method returns all RelDiagnosisRangePlans that are related to the specified object.<br />
    /// The returned elements are sorted according to the specified properties and direction.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> GetSortedList( string[] propertyNames, SortDirection dir )
    {
      IEntityObjectList<RelDiagnosisRangePlan> _list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisRangePlan>();
      CopyToListAndSort( _list, propertyNames, dir );
      return _list;
    }

    /// <summary>
    /// This method returns all RelDiagnosisRangePlans that are related to the specified object.<br />
    /// The returned elements are sorted according to the specified comparer.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> GetSortedList( IComparer comparer )
    {
      IEntityObjectList<RelDiagnosisRangePlan> _list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisRangePlan>();
      CopyToListAndSort( _list, comparer );
      return _list;
    }
    
    /// <summary>
    /// This method returns all RelDiagnosisRangePlans that are related to the specified object by using a format qualifier.
    /// </summary>
    /// <returns>A strongly typed Neo.Core.IEntityObjectList of RelDiagnosisRangePlan.</returns>
    public IEntityObjectList<RelDiagnosisRangePlan> Find( string qualifierFormat, params object[] parameters )
    {
      // The base Find returns an untyped list; this cast depends on the base building the list for
      // RelDiagnosisRangePlan.
      return (IEntityObjectList<RelDiagnosisRangePlan>) base.Find( qualifierFormat, parameters );
    }
  }
}
