/*
 * Typed wrapper over ObjectRelationBase for sets of GetFacilityActiveServiceSite entities. Each
 * list method asks the context's EntityMapFactory for a new, empty typed list and has the base
 * copy the relation's members into it. The base then marks the list read-only or sorts it, and the
 * method returns that new list, so the caller works on a list distinct from the relation.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591


using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;




// 
// Base relation class for GetFacilityActiveServiceSite
// 
[ExcludeFromCodeCoverage]
public class GetFacilityActiveServiceSiteRelation : ObjectRelationBase<GetFacilityActiveServiceSite>
{
    public GetFacilityActiveServiceSiteRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
    {
    }
    /// <summary>
    /// Also takes update and delete rules, which are passed unchanged to the base.
    /// </summary>
    public GetFacilityActiveServiceSiteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// The copy is made read-only by CopyToListAndMakeReadOnly after it is filled.
    /// </summary>
    public IEntityObjectList<GetFacilityActiveServiceSite> GetReadOnlyList()
    {
        IEntityObjectList<GetFacilityActiveServiceSite> list = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActiveServiceSite>();
        CopyToListAndMakeReadOnly(list);
        return list;
    }

    /// <summary>
    /// Sorts by one property name in the given direction. The overloads below take several property
    /// names or an IComparer instead.
    /// </summary>
    public IEntityObjectList<GetFacilityActiveServiceSite> GetSortedList(string propName, SortDirection dir)
    {
        IEntityObjectList<GetFacilityActiveServiceSite> list = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActiveServiceSite>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }

    public IEntityObjectList<GetFacilityActiveServiceSite> GetSortedList(string[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<GetFacilityActiveServiceSite> list = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActiveServiceSite>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }

    public IEntityObjectList<GetFacilityActiveServiceSite> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<GetFacilityActiveServiceSite> list = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActiveServiceSite>();
        CopyToListAndSort(list, comparer);
        return list;
    }

    /// <summary>
    /// Hides the base Find only to cast its result to the typed list.
    /// </summary>
    public new IEntityObjectList<GetFacilityActiveServiceSite> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<GetFacilityActiveServiceSite>) base.Find(qualifierFormat, parameters);
    }
}
    #pragma warning restore 1591
}
