/*
 * Exposes the RelPrmRulePrmAction objects reached through one relation of an owning entity as
 * typed lists. Each list method creates a new list from ObjectContext.EntityMapFactory and fills
 * it through a base copy helper, so every call returns a separate list. Find forwards to the base
 * class and casts the result to the typed list.
 */
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class RelPrmRulePrmActionRelation : ObjectRelationBase<RelPrmRulePrmAction> {
    public RelPrmRulePrmActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
    }

    /// <summary>
    /// Passes the update and delete rules for the relation on to the base class.
    /// </summary>
    public RelPrmRulePrmActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
    }

    /// <summary>
    /// The copy is made read-only, while the relation itself is not changed.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> GetReadOnlyList() {
      IEntityObjectList<RelPrmRulePrmAction> dst = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmAction>();
      CopyToListAndMakeReadOnly(dst);
      return dst;
    }

    /// <summary>
    /// Sorts by one property name in the given direction; the overload below accepts several names.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> GetSortedList(string propName, SortDirection dir) {
      IEntityObjectList<RelPrmRulePrmAction> dst = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmAction>();
      CopyToListAndSort(dst, propName, dir);
      return dst;
    }

    public IEntityObjectList<RelPrmRulePrmAction> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<RelPrmRulePrmAction> dst = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmAction>();
      CopyToListAndSort(dst, propertyNames, dir);
      return dst;
    }

    /// <summary>
    /// Sorts with a caller-supplied comparer in place of property names.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> GetSortedList(IComparer comparer) {
      IEntityObjectList<RelPrmRulePrmAction> dst = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmAction>();
      CopyToListAndSort(dst, comparer);
      return dst;
    }

    public IEntityObjectList<RelPrmRulePrmAction> Find(string qualifierFormat, params object[] parameters) {
      return (IEntityObjectList<RelPrmRulePrmAction>)base.Find(qualifierFormat, parameters);
    }
  }
}
