using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Typed wrapper for a to-many relation of EmailStatusBlock objects held by another entity.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class EmailStatusBlockRelation : ObjectRelationBase<EmailStatusBlock>
  {
    public EmailStatusBlockRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    { 
    }
    public EmailStatusBlockRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    { 
    }

    #region IList    
    // return copy of relation as readonly list
    public IEntityObjectList<EmailStatusBlock> GetReadOnlyList()
    {
      IEntityObjectList<EmailStatusBlock> l = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatusBlock>();
      CopyToListAndMakeReadOnly(l);
      return l;
    }

    // return copy of relation, sorted for given propName
    public IEntityObjectList<EmailStatusBlock> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<EmailStatusBlock> l = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatusBlock>();
      CopyToListAndSort(l, propName, dir);
      return l;
    }

    // return copy of relation, sorted for given propertyNames
    public IEntityObjectList<EmailStatusBlock> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<EmailStatusBlock> l = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatusBlock>();
      CopyToListAndSort(l, propertyNames, dir);
      return l;
    }

    // return copy of relation, sorted with the given comparer
    public IEntityObjectList<EmailStatusBlock> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<EmailStatusBlock> l = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatusBlock>();
      CopyToListAndSort(l, comparer);
      return l;
    }

    #endregion  IList

    #region Find 
    // Find returns a list based on a qualifier formatted with the
    // supplied format
    public IEntityObjectList<EmailStatusBlock> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<EmailStatusBlock>)base.Find(qualifierFormat, parameters);
    }
    #endregion // Find
  }
}
