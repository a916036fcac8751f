namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Collections;
  using Neo.Core;
  using Neo.Framework;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  
  
  // EntityObjectRelation for the ObservationValue Object.
  [ExcludeFromCodeCoverage]
  public class ObservationValueRelation : ObjectRelationBase<ObservationValue> {
    
    // EntityObjectRelation Constructor.
    public ObservationValueRelation(IEntityObject eo, string aRelation) : 
        base(eo, aRelation) {
    }
    
    // EntityObjectRelation Constructor with rules.
    public ObservationValueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
        base(eo, aRelation, updateRule, deleteRule) {
    }
    
    // Get List of Child Objects for this Object.
    public IEntityObjectList<ObservationValue> GetReadOnlyList() {
      // The list is filled from the related child objects and then made read-only, so callers
      // cannot add or remove children through it.
      IEntityObjectList<ObservationValue> list = (IEntityObjectList<ObservationValue>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationValue>();
      this.CopyToListAndMakeReadOnly(list);
      return list;
    }
    
    // Get sorted list of Child Objects for this Object.
    public IEntityObjectList<ObservationValue> GetSortedList(string propName, SortDirection dir) {
      // Each sorted overload builds a new list, so sorting never reorders the relation itself.
      IEntityObjectList<ObservationValue> list = (IEntityObjectList<ObservationValue>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationValue>();
      this.CopyToListAndSort(list, propName, dir);
      return list;
    }
    
    // Get property sorted list of Child Objects for this Object.
    public IEntityObjectList<ObservationValue> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<ObservationValue> list = (IEntityObjectList<ObservationValue>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationValue>();
      this.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    
    // Get a comparer-sorted list of Child Objects for this Object.
    public IEntityObjectList<ObservationValue> GetSortedList(IComparer comparer) {
      // The comparer receives the child objects as plain objects through the non-generic
      // IComparer.
      IEntityObjectList<ObservationValue> list = (IEntityObjectList<ObservationValue>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationValue>();
      this.CopyToListAndSort(list, comparer);
      return list;
    }
    
    // Find specific qualified child objects of this Parent.  Format/value pairs will be parsed for custom SQL
    public IEntityObjectList<ObservationValue> Find(string qualifierFormat, params object[] parameters) {
      // The cast holds because the base Find returns a list of this relation's ObservationValue
      // children.
      return (IEntityObjectList<ObservationValue>)base.Find(qualifierFormat, parameters);
    }
  }
}
