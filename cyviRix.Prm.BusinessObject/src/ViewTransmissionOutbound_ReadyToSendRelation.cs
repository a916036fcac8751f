/*
 * Gives typed access to the ready-to-send entities that are linked to one owning entity through a
 * named relation. Each list method creates a new list from the entity map factory and fills it
 * with the related objects, either marked read-only or sorted. Find narrows the related objects
 * with a formatted qualifier.
 */
namespace cyviRix.Prm.BusinessObject {
  using System.Diagnostics.CodeAnalysis;
  using System.Data;
  using Neo.Core;
  using Neo.Framework;
  using System.Collections;

[ExcludeFromCodeCoverage]
public class ViewTransmissionOutbound_ReadyToSendRelation : ObjectRelationBase<ViewTransmissionOutbound_ReadyToSend> {
  /// <summary>
  /// eo is the owning entity and aRelation names the relation, both passed to the base unchanged.
  /// </summary>
  public ViewTransmissionOutbound_ReadyToSendRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
  }

  /// <summary>
  /// Also takes update and delete rules for the relation, passed to the base unchanged.
  /// </summary>
  public ViewTransmissionOutbound_ReadyToSendRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
  }

  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> GetReadOnlyList() {
    // The list is created empty here and filled by CopyToListAndMakeReadOnly before it is
    // returned.
    var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound_ReadyToSend>();
    CopyToListAndMakeReadOnly(result);
    return result;
  }

  /// <summary>
  /// Sorts by one property name in the given direction.
  /// </summary>
  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> GetSortedList(string propName, SortDirection dir) {
    var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound_ReadyToSend>();
    CopyToListAndSort(result, propName, dir);
    return result;
  }

  /// <summary>
  /// Sorts by several property names, all in the same direction.
  /// </summary>
  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> GetSortedList(string[] propertyNames, SortDirection dir) {
    var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound_ReadyToSend>();
    CopyToListAndSort(result, propertyNames, dir);
    return result;
  }

  /// <summary>
  /// Ordering is left entirely to the comparer.
  /// </summary>
  public IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> GetSortedList(IComparer comparer) {
    var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound_ReadyToSend>();
    CopyToListAndSort(result, comparer);
    return result;
  }

  public new IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> Find(string qualifierFormat, params object[] parameters) {
    // Casts the base result to the typed list.
    return (IEntityObjectList<ViewTransmissionOutbound_ReadyToSend>) base.Find(qualifierFormat, parameters);
  }
}
}
