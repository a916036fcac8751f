using Neo.Core;
using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;




namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// 
    /// Used to related child ListAnswer objects to the parent object
    ///
    /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListAnswerRelation : ObjectRelationBase<ListAnswer> {
    /// <summary>
    /// 
    /// This function is used to create a new ListAnswerRelation object.
    /// 
    /// </summary>
    public ListAnswerRelation(Neo.Core.IEntityObject eo, string aRelation) :  base (eo, aRelation) {  
    }
    /// <summary>
    /// 
    /// This function is used to create a new ListAnswerRelation object.
    /// 
    /// </summary>
    public ListAnswerRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :  base (eo, aRelation, updateRule, deleteRule) {  
    }


    /// <summary>
    /// 
    /// This function is used to return a IEntityObjectList<ListAnswer>  for this related object.  
    /// The underling objects in the list are readonly, meaning modifing it will not modify the underlying data source.
    /// 
    /// </summary>
    public Neo.Core.IEntityObjectList<ListAnswer> GetReadOnlyList() {
      // The list is created through the entity map factory so it has the same list type as other
      // ListAnswer lists.
      Neo.Core.IEntityObjectList<ListAnswer> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAnswer>();
      // The objects are copied and marked read-only, so changing them does not change the
      // underlying data source.
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// 
    /// This function is used to return a copy of a IEntityObjectList<ListAnswer> for this object.  
    /// It returns the results sorted by the specified column name and also allows you to specify the sort direction.
    /// 
    /// </summary>
    public  Neo.Core.IEntityObjectList<ListAnswer> GetSortedList(String propName, Neo.Core.SortDirection dir) {
     Neo.Core.IEntityObjectList<ListAnswer> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAnswer>();
     // The result is a sorted copy, so the relation's own order is not changed.
     CopyToListAndSort(list,propName,dir);
     return list;
    }

    /// <summary>
    /// 
    /// This function is used to return a copy of a IEntityObjectList<ListAnswer> for this object.  
    /// It returns the results sorted by the specified column name and also allows you to specify the sort direction.
    /// 
    /// </summary>
    public  Neo.Core.IEntityObjectList<ListAnswer> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir) {
     Neo.Core.IEntityObjectList<ListAnswer> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAnswer>();
     CopyToListAndSort(list,propertyNames,dir);
     return list;
    }

    /// <summary>
    /// 
    /// This function is used to return a copy of a IEntityObjectList<ListAnswer> for this object.  
    /// It returns the results sorted by the specified comparer.
    /// 
    /// </summary>
    public  Neo.Core.IEntityObjectList<ListAnswer> GetSortedList(System.Collections.IComparer comparer) {
     Neo.Core.IEntityObjectList<ListAnswer> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAnswer>();
     CopyToListAndSort(list,comparer);
     return list;
    }

    /// <summary>
    /// 
    /// This function executes a qualifier against this list of objects and returns the results.
    /// 
    /// </summary>
    public  Neo.Core.IEntityObjectList<ListAnswer> Find(string qualifierFormat, params object[] parameters) {
      // The qualifier runs only over the objects in this relation, not over the whole table.
      return (Neo.Core.IEntityObjectList<ListAnswer>)(object)base.Find(qualifierFormat, parameters);
    }
  }
}
