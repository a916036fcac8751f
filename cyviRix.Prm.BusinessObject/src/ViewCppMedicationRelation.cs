/*
 * Exposes one relation of a parent entity as typed lists of ViewCppMedication. Each list method
 * asks the entity map factory for a new empty list and has a base helper fill it, so every call
 * returns a fresh list.
 */
namespace cyviRix.Prm.BusinessObject {
  using System.Data;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  [ExcludeFromCodeCoverage()]
  public class ViewCppMedicationRelation : ObjectRelationBase<ViewCppMedication> {
    public ViewCppMedicationRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation) {
    }
    
    /// <summary>
    /// Also passes System.Data.Rule values for update and delete to the base. The two-argument
    /// constructor passes none.
    /// </summary>
    public ViewCppMedicationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) {
    }
    
    #region Relation List Methods
    public IEntityObjectList<ViewCppMedication> GetReadOnlyList() {
      IEntityObjectList<ViewCppMedication> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewCppMedication>();
      // Copies the related objects into the new list first, then makes that list read-only.
      CopyToListAndMakeReadOnly(objs);
      return objs;
    }

    /// <summary>
    /// Sorts the copied objects by one property name in the given direction; the overloads below
    /// take several names or a custom comparer.
    /// </summary>
    public IEntityObjectList<ViewCppMedication> GetSortedList(string propName, SortDirection dir) {
      IEntityObjectList<ViewCppMedication> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewCppMedication>();
      CopyToListAndSort(objs, propName, dir);
      return objs;
    }

    public IEntityObjectList<ViewCppMedication> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<ViewCppMedication> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewCppMedication>();
      CopyToListAndSort(objs, propertyNames, dir);
      return objs;
    }

    public IEntityObjectList<ViewCppMedication> GetSortedList(System.Collections.IComparer comparer) {
      IEntityObjectList<ViewCppMedication> objs = ObjectContext.EntityMapFactory.CreateEntityList<ViewCppMedication>();
      CopyToListAndSort(objs, comparer);
      return objs;
    }

    public IEntityObjectList<ViewCppMedication> Find(string qualifierFormat, params object[] parameters) {
      // Casts the base result to the typed list.
      return (IEntityObjectList<ViewCppMedication>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
