using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

  /// <summary>
  /// Typed wrapper over ObjectRelationBase for a relation whose child type is ViewClaimReport; each
  /// method narrows the base's untyped results to that type.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewClaimReportRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewClaimReport>
  {
  /// <summary>
  /// Relationship Constructor.  Binds the parent ObjectEntry to this relationship 
  /// definition.
  /// </summary>
  public ViewClaimReportRelation(Neo.Core.IEntityObject eo, string aRelation) : 
      base(eo, aRelation) 
    { 
    }
  
  /// <summary>
  /// Relationship Constructor that accepts rules for the Update and Delete operations.
  /// </summary>
  public ViewClaimReportRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
      base(eo, aRelation, updateRule, deleteRule) 
    { 
    }
    
/// <summary>
  /// Returns a read only list of the "Child" related objects.
  /// </summary>
  /// <returns>List of ViewClaimReport</returns>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> GetReadOnlyList()
  {
      // Each call builds a new empty list from the context's factory, so callers never share one
      // list and changes to a returned list do not touch the relation's own collection.
      Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewClaimReport>();
    
      // The copy is made read-only after filling, so a caller can read the related records but not
      // add or remove them.
      base.CopyToListAndMakeReadOnly(list);
      return list;
  }


  /// <summary>
  /// Returns a sorted list of the "Child" related objects, in the specified 
  /// direction.
  /// </summary> 
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> GetSortedList(string propName, SortDirection dir)
  {
      Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewClaimReport>();
    
      // Sorting happens on the copy, leaving the relation's own order unchanged; propName names a
      // property of ViewClaimReport.
      base.CopyToListAndSort(list, propName, dir);
      return list;
  }


 /// <summary>
 /// Returns a sorted list of the "Child" related objects, sorted by the 
 /// property names in the array of property names, in the specified sort
 /// direction. 
 /// </summary>
 public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> GetSortedList(string[] propertyNames, SortDirection dir)
 {
     Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewClaimReport>();
    
     // Properties are applied in array order, so the first name is the primary key of the sort and
     // later names break ties, all in the one direction dir.
     base.CopyToListAndSort(list, propertyNames, dir);
     return list;
 }
 
 /// <summary>
 /// Returns a sorted list of the "Child" related objects, sorted using an
 /// IComparer object.
 /// </summary>
 public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> GetSortedList(System.Collections.IComparer comparer)
 {
     Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewClaimReport>();
    
     base.CopyToListAndSort(list, comparer);
     return list;
 }
 
/// <summary>
  /// Returns a list of  the "Child" related objects, limited by the qualifier 
  /// format and its parameters.
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> Find(string qualifierFormat, params object[] parameters)
  {
      // The cast assumes the base returns a list typed for ViewClaimReport; any other list type
      // throws InvalidCastException here.
      return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport>) base.Find(qualifierFormat, parameters);
  }  
  }

  /// <summary>
  /// Class providing all basic database layer operations for the ViewClaimReport
  /// business object.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewClaimReportFactory : Neo.Framework.ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewClaimReport>
  {
    /// <summary>
    /// A factory is bound to one ObjectContext, and every lookup and reload goes through that
    /// context.
    /// </summary>
    public ViewClaimReportFactory(Neo.Core.ObjectContext context) : base(context)
    {

    }

    /// <summary>
  /// Reloads the ViewClaimReport object based on its ID.
  /// </summary>
  public cyviRix.Prm.BusinessObject.ViewClaimReport ReplaceObject(System.Guid arg0)
  {
      // Unlike FindObject, this reloads the record by its Guid key, so values already held in the
      // context are replaced by the stored ones.
      return (cyviRix.Prm.BusinessObject.ViewClaimReport) base.ReloadObject(new object[] {arg0});
  }


/// <summary>
  /// Find a ViewClaimReport based on its ID. 
  /// </summary>
  public cyviRix.Prm.BusinessObject.ViewClaimReport FindObject(System.Guid arg0)
  {
      // The key is passed as a one-element array because the base lookup takes composite keys; a
      // view keyed by one Guid uses a single element.
      return (cyviRix.Prm.BusinessObject.ViewClaimReport) base.FindObject(new object[] { arg0 });
  }
  
  /// <summary>
  /// Find list of existing ViewClaimReports based on a filtering 
  /// criteria.
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> Find(Neo.Core.Qualifier q)
  {
      return base.Find(q);
  }
  
  /// <summary>
  /// Find list of existing ViewClaimReports based on a filtering 
  /// format.  
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> Find(string qualifierFormat, params object[] parameters)
  {
      // The format and its parameters are turned into a Qualifier first, so this overload and
      // Find(Qualifier) run the same query path.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format (qualifierFormat, parameters);
      return base.Find(q);
  }
  /// <summary>
  /// Retrieves a list of existing ViewClaimReports based on the passed in 
  /// stored procedure sSPName.
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> FetchEntityList(string sSPName, params object[] args)
  {
      // The stored procedure's result rows are mapped to ViewClaimReport; args are passed to it in
      // the given order.
      return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport>) base.FindStoredProcedure(sSPName, args);  
  }  

  /// <summary>
  /// Retrieves a list of all existing ViewClaimReports.
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> FindAllObjects()
  {
      return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport>) base.FindAllObjects();
  }
  
  /// <summary>
  /// Reloads the list of ViewClaimReports based on a load handle sSPName
  /// </summary>
  public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport> ReplaceEntityList(string sSPName, params object[] args)
  {
      // Goes through the context rather than the factory, so the records loaded by sSPName replace
      // those already held in this context.
      return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewClaimReport>) base.Context.ReplaceEntityList(sSPName, args);
  }
  
  } // of class ViewClaimReportFactory
 
#pragma warning restore 1591
} // of namespace
