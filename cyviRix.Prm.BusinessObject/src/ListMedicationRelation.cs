/*
 * Exposes one named ListMedication relation of an owning entity as typed lists. Each
 * list-producing method asks the context's EntityMapFactory for a new empty list, then has the
 * base relation fill it, either made read-only or sorted by one property, several properties or a
 * comparer.
 */
namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;
  using Neo.Core.Util;
  using Neo.Framework;
  using System.Diagnostics.CodeAnalysis;

  [ExcludeFromCodeCoverage]
  public class ListMedicationRelation : Neo.Framework.ObjectRelationBase<ListMedication>
  {
    public ListMedicationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// The update and delete Rule values are only passed on to the base class.
    /// </summary>
    public ListMedicationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    public IEntityObjectList<ListMedication> GetReadOnlyList()
    {
      // A new list is created on every call, so two calls never return the same list object.
      IEntityObjectList<ListMedication> eolist = (IEntityObjectList<ListMedication>)ObjectContext.EntityMapFactory.CreateEntityList<ListMedication>();
      
      base.CopyToListAndMakeReadOnly(eolist);
      return eolist;
    }
    
    public IEntityObjectList<ListMedication> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListMedication> eolist = (IEntityObjectList<ListMedication>)ObjectContext.EntityMapFactory.CreateEntityList<ListMedication>();

      base.CopyToListAndSort(eolist, propName, dir);
      return eolist;
    }

    /// <summary>
    /// This overload takes several sort keys, all sorted in the same direction.
    /// </summary>
    public IEntityObjectList<ListMedication> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListMedication> eolist = (IEntityObjectList<ListMedication>)ObjectContext.EntityMapFactory.CreateEntityList<ListMedication>();

      base.CopyToListAndSort(eolist, propertyNames, dir);
      return eolist;
    }

    /// <summary>
    /// Ordering is left entirely to the given non-generic comparer.
    /// </summary>
    public IEntityObjectList<ListMedication> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ListMedication> eolist = (IEntityObjectList<ListMedication>)ObjectContext.EntityMapFactory.CreateEntityList<ListMedication>();

      base.CopyToListAndSort(eolist, comparer);
      return eolist;
    }

    public IEntityObjectList<ListMedication> Find(string qualifierFormat, params object[] parameters)
    {
      // This queries through the base relation's Find and casts the result. Unlike the factory's
      // Find, it builds no Qualifier here.
      IEntityObjectList<ListMedication> eolist = (IEntityObjectList<ListMedication>)base.Find(qualifierFormat, parameters);
      return eolist;
    }
  }
}
