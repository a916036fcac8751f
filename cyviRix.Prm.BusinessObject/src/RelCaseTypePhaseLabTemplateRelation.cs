/*
 * Holds the related RelCaseTypePhaseLabTemplate objects of one entity under a named relation. It
 * returns typed lists, each newly created by the shared EntityMapFactory and filled by a
 * base-class copy step.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelCaseTypePhaseLabTemplateRelation : Neo.Framework.ObjectRelationBase<RelCaseTypePhaseLabTemplate> 
  {
    public RelCaseTypePhaseLabTemplateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {}
    
    public RelCaseTypePhaseLabTemplateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {}
      
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> GetReadOnlyList()
    {
      // returns an IEntityObjectList of type RelCaseTypePhaseLabTemplate rather than IEntityObject (like base class)
      IEntityObjectList<RelCaseTypePhaseLabTemplate> listRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseLabTemplate>();
      // Fills the new list from the relation and makes it read-only, so the caller gets a separate
      // typed list.
      base.CopyToListAndMakeReadOnly(listRet);
      return listRet;
    }

    public IEntityObjectList<RelCaseTypePhaseLabTemplate> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<RelCaseTypePhaseLabTemplate> listRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseLabTemplate>();
      // Copies the entries into the new list and sorts them by the named property in the given
      // direction.
      base.CopyToListAndSort(listRet, propName, dir);
      return listRet;
    }

    public IEntityObjectList<RelCaseTypePhaseLabTemplate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<RelCaseTypePhaseLabTemplate> listRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseLabTemplate>();
      // Sorts by the listed properties in the given direction.
      base.CopyToListAndSort(listRet, propertyNames, dir);
      return listRet;
    }

    public IEntityObjectList<RelCaseTypePhaseLabTemplate> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<RelCaseTypePhaseLabTemplate> listRet = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseLabTemplate>();
      // Ordering comes entirely from the caller's comparer.
      base.CopyToListAndSort(listRet, comparer);
      return listRet;
    }
    
    /// <remarks>
    /// Type-safe version of Find
    /// </remarks>
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> Find(string qualifierFormat, params object[] parameters)
    {
      // The base result is cast to the typed list interface, which throws at runtime if it does
      // not implement that interface.
      return (IEntityObjectList<RelCaseTypePhaseLabTemplate>)base.Find(qualifierFormat, parameters);
    }
  }  // RelCaseTypePhaseLabTemplateRelation
} // namespace
