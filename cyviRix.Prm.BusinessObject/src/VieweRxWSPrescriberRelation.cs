using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// A base generated relation base for VieweRxWSPrescriberRelation domain logic class.
  ///
  /// This class is provided so that user edits to VieweRxWSPrescriberRelation will not be overwritten each time the code
  /// generator is run.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class VieweRxWSPrescriberRelation : ObjectRelationBase<VieweRxWSPrescriber>
  {
    public VieweRxWSPrescriberRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {}
    
    public VieweRxWSPrescriberRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {}

    /// <summary>
    /// Copies the related prescribers into a new read-only list, so callers cannot add to or remove
    /// from the relation through the result.
    /// </summary>
    public new IEntityObjectList<VieweRxWSPrescriber> GetReadOnlyList()
    {
      IEntityObjectList<VieweRxWSPrescriber> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPrescriber>();
      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    //
    // Returns a sorted enumeration of the current items in the relation
    //
    public new IEntityObjectList<VieweRxWSPrescriber> GetSortedList(string propName, SortDirection dir)
    {
      // Builds a new list each time, so sorting it never reorders the relation itself.
      IEntityObjectList<VieweRxWSPrescriber> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPrescriber>();
      this.CopyToListAndSort(list, propName, dir);
      return list;
    }

    //
    // Returns a sorted enumeration of the current items in the relation
    //
    public new IEntityObjectList<VieweRxWSPrescriber> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      // Sorts by several properties. The order of the names in the array sets the sort priority,
      // and one direction applies to all of them.
      IEntityObjectList<VieweRxWSPrescriber> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPrescriber>();
      this.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    //
    // Returns a sorted enumeration of the current items in the relation
    //
    public new IEntityObjectList<VieweRxWSPrescriber> GetSortedList(System.Collections.IComparer comparer)
    {
      // Sorts with the caller's comparer, which receives VieweRxWSPrescriber objects.
      IEntityObjectList<VieweRxWSPrescriber> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPrescriber>();
      this.CopyToListAndSort(list, comparer);
      return list;
    }

    //
    // Evaluates a qualifier expression format string against the list and returns an enumeration of entity objects that matched.
    // The parameters param is a variadic arglist consisting of values to be bound to parameter expressions in the format string.
    //
    // Example:  theOES = someRelation.Find("PropertyName = {0} AND AnotherProperty = {1} OR UnaryBoolProp",valueProp, anotherValue);
    //
    public new IEntityObjectList<VieweRxWSPrescriber> Find(string qualifierFormat, params object[] parameters)
    {
      // The base Find is cast to the typed list, and the call throws if the base returns any other
      // list type.
      return (IEntityObjectList<VieweRxWSPrescriber>) base.Find(qualifierFormat, parameters);
    }
  }
}
