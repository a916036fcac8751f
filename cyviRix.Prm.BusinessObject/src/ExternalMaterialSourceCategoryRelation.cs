// ****************************************************************************
// Do not make changes to this file!
// Any changes made to this file will be lost next time the class is compiled
// ****************************************************************************

using Neo.Framework;
using Neo.Core;
using System;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Class <c>ExternalMaterialSourceCategoryRelation</c> BusinessObject relation for ExternalMaterialSourceCategory.
  /// This class has been generated from a template and can not be modified. Create a
  /// partial class ExternalMaterialSourceCategory to be able to add code to this class.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExternalMaterialSourceCategoryRelation : ObjectRelationBase<ExternalMaterialSourceCategory>
  {
    /// <summary>
    /// Child-side collection of categories for a parent entity; the overloads differ only in
    /// whether update and delete rules are given.
    /// </summary>
    public ExternalMaterialSourceCategoryRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    { }

    public ExternalMaterialSourceCategoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    { }

    /// <summary>
    /// The copy is read-only, so callers cannot add to or remove from the relation through it.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSourceCategory> GetReadOnlyList()
    {
      IEntityObjectList<ExternalMaterialSourceCategory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSourceCategory>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Each sorted overload returns a new list; the order of the relation itself is not changed.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSourceCategory> GetSortedList(String propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ExternalMaterialSourceCategory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSourceCategory>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ExternalMaterialSourceCategory> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ExternalMaterialSourceCategory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSourceCategory>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ExternalMaterialSourceCategory> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ExternalMaterialSourceCategory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSourceCategory>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Hides the base Find only to narrow its return type; filtering is delegated to the base class
    /// unchanged.
    /// </summary>
    public new IEntityObjectList<ExternalMaterialSourceCategory> Find(string qualifierFormat, params object[] parameters)
    {
      return base.Find(qualifierFormat, parameters);
    }
  }
}
