using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.CodeDom.Compiler;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Represents a relation between two tables.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindDpnAndUdtRelation : ObjectRelationBase<ViewFindDpnAndUdt>
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="eo">The number of the related item must be reported to eo.</param>
    /// <param name="aRelation">The name of this relation.</param>
    public ViewFindDpnAndUdtRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="eo">The number of the related item must be reported to eo.</param>
    /// <param name="aRelation">The name of this relation.</param>
    /// <param name="updateRule">The rule specifying what to do on update.</param>
    /// <param name="deleteRule">The rule specifying what to do on delete.</param>
    public ViewFindDpnAndUdtRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Gets a read only list of related objects.
    /// </summary>
    public IEntityObjectList<ViewFindDpnAndUdt> GetReadOnlyList()
    {
      // The list is created through the context's map factory so its type matches the map.
      IEntityObjectList<ViewFindDpnAndUdt> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDpnAndUdt>();
      // The returned copy is read-only and detached from later changes to the relation.
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Gets a list of objects in this relation, sorted according to one of the attributes.
    /// </summary>
    /// <param name="propName">Represents a property within of the related entity.</param>
    /// <param name="dir">specifies the descending or ascending direction of sorting</param>
    public IEntityObjectList<ViewFindDpnAndUdt> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindDpnAndUdt> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDpnAndUdt>();
      // Sorts a copy; the relation keeps its own order.
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Gets a list of objects in this relation, sorted according to one of the attributes.
    /// </summary>
    /// <param name="propertyNames">The properties to sort by.  
    /// The objects will be sorted first by the first property, then by the second property etc.</param>
    /// <param name="dir">Specifies the direction of the sorting.</param>
    public IEntityObjectList<ViewFindDpnAndUdt> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindDpnAndUdt> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDpnAndUdt>();
      // Sorts by the properties in array order with one shared direction.
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Gets a list of objects in this relation, sorted according to the given comparer.
    /// </summary>
    /// <remarks>
    /// In most circumstances, the <see cref="EntityComparer{EntityObjectType}"/> class can be used to specify the sort order.
    /// The generator, however, always generates a basic comparer, so in some cases it may be necessary to write 
    /// a specialized comparer class.
    /// </remarks>
    /// <param name="comparer">The comparer, defining the sort order.</param>
    public IEntityObjectList<ViewFindDpnAndUdt> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindDpnAndUdt> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDpnAndUdt>();
      // The comparer receives ViewFindDpnAndUdt objects.
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Finds a list of objects matching the specified criteria.  
    /// The method uses the <see cref="Qualifier.Format"/> method to construct the qualifier part of the <c>SELECT</c>
    /// statement.
    /// </summary>
    public IEntityObjectList<ViewFindDpnAndUdt> Find(string qualifierFormat, params object[] parameters)
    {
      // The cast relies on the base building a list for this entity type.
      return (IEntityObjectList<ViewFindDpnAndUdt>)base.Find(qualifierFormat, parameters);
    }



  }

}
