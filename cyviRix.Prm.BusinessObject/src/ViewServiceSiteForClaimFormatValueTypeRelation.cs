/*
 * Presents ViewServiceSiteForClaimFormatValueType objects reached through a named relation of
 * another entity as typed lists. Each list method asks the context's EntityMapFactory for an empty
 * typed list and has an ObjectRelationBase helper fill it. The list is either marked read-only or
 * sorted by one property, several properties or a caller's comparer. Find filters the related
 * objects by a qualifier format string.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewServiceSiteForClaimFormatValueTypeRelation : ObjectRelationBase<ViewServiceSiteForClaimFormatValueType>
  {

    #region Constructors

    public ViewServiceSiteForClaimFormatValueTypeRelation(IEntityObject eo, string aRelation) : 
      base(eo, aRelation) {}
    /// <summary>
    /// Passes System.Data update and delete rules to the base along with the owning entity and
    /// relation name; the two-argument form supplies no rules.
    /// </summary>
    public ViewServiceSiteForClaimFormatValueTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
      base(eo, aRelation, updateRule, deleteRule) {}

    #endregion


    #region GetList

    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> GetReadOnlyList()
    {
      IEntityObjectList<ViewServiceSiteForClaimFormatValueType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewServiceSiteForClaimFormatValueType>();

      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewServiceSiteForClaimFormatValueType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewServiceSiteForClaimFormatValueType>();

      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Takes several property names sorted in one direction; the overload above differs only in
    /// taking a single name.
    /// </summary>
    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewServiceSiteForClaimFormatValueType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewServiceSiteForClaimFormatValueType>();

      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ViewServiceSiteForClaimFormatValueType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewServiceSiteForClaimFormatValueType>();

      CopyToListAndSort(list, comparer);
      return list;
    }

    public IEntityObjectList<ViewServiceSiteForClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
    {
      // Casts the base Find result to the typed list; a result of another list type would throw
      // InvalidCastException.
      return (IEntityObjectList<ViewServiceSiteForClaimFormatValueType>)base.Find(qualifierFormat, parameters);
    }

    #endregion
  }
}
