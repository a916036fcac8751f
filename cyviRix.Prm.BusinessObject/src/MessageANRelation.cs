/********************************************************
 * This class is the relation implementation of the EntityObject MessageAN
 ********************************************************/

 
namespace cyviRix.Prm.BusinessObject {
  using System.Data;
  using System.Collections;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  /// <summary>
  /// Summary description for MessageANRelation.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class MessageANRelation : ObjectRelationBase<MessageAN> {

    /// <summary>
    /// Relation proxy for MessageAN collections, adding typed list, sort and find helpers.
    /// </summary>
    public MessageANRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) {}
    public MessageANRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    /// <summary>
    /// Get a readonly list from the related list, this returns a list of all objects
    /// in the relation marked completely readonly. An exception will be thrown if
    /// any object in the list is persisted or updated. Note, this relation proxies the
    /// complete list, do not get the readonly list from a previously fetched portion.
    /// </summary>
    public IEntityObjectList<MessageAN> GetReadOnlyList() {
      // The list comes from the entity map factory, so it has the mapped list type, and it is
      // filled from the whole relation.
      IEntityObjectList<MessageAN> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAN>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    
    /// <summary>
    /// Get a sorted list from the related list. Note, this relation proxies the
    /// complete list, do not sort a previously fetched portion.
    /// </summary>
    /// <param name="propName">property name to sort on</param>
    /// <param name="dir">sort direction</param>
    public IEntityObjectList<MessageAN> GetSortedList(string propName, SortDirection dir) {
      IEntityObjectList<MessageAN> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAN>();
      // Sorting works on a copy; the relation's own order is not changed.
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Get a sorted list from the related list. Note, this relation proxies the
    /// complete list, do not sort a previously fetched portion. 
    /// </summary>
    /// <param name="propertyNames">properties to sort on.</param>
    /// <param name="dir">sort direction.</param>
    public IEntityObjectList<MessageAN> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<MessageAN> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAN>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// The comparer receives MessageAN objects and sets the order of the copied list.
    /// </summary>
    public IEntityObjectList<MessageAN> GetSortedList(System.Collections.IComparer comparer) {
      IEntityObjectList<MessageAN> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAN>();
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// find the collection of objects in relationship based on the qualifier string;
    /// the qualifier is automatically prefixed with the contained object name. ie, if the parent object
    /// is Account and the relationship is Employees and we do myAccount.Employees.Find("FirstName = 'John'"), the qualifier
    /// string will be (Employees.FirstName='John') which will find the Employees in Account with FirstName of John.
    /// You can also qualify parameters; myAccount.Employees.Find("FirstName = {0} or FirstName = {1}", "foo", "bar").
    /// </summary>
    /// <param name="qualifierFormat">a where clause formatted query string</param>
    /// <param name="parameters">list of parameters. Use {n} where n = parameter no, sequentially from 0</param>
    /// <returns>Collection of objects</returns>
    public IEntityObjectList<MessageAN> Find(string qualifierFormat, params object[] parameters) {
      // The base Find prefixes the qualifier with the relation name, so property names are written
      // relative to MessageAN.
      return (IEntityObjectList<MessageAN>)base.Find(qualifierFormat, parameters);
    }

  }
}
