namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a relation to RelObservationItemDxTileConfiguration objects.
    /// </summary>
[ExcludeFromCodeCoverage]
    public class RelObservationItemDxTileConfigurationRelation : ObjectRelationBase< RelObservationItemDxTileConfiguration>

    {

        public RelObservationItemDxTileConfigurationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        public RelObservationItemDxTileConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}

                    
    /// <summary>
    /// Copies all entities to a readonly list and returns read only list.
    /// </summary>
    public IEntityObjectList<RelObservationItemDxTileConfiguration> GetReadOnlyList()
    {
        IEntityObjectList<RelObservationItemDxTileConfiguration> aList
            = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDxTileConfiguration>();
        // The caller gets a snapshot; adding or removing through the returned list does not change
        // this relation.
        CopyToListAndMakeReadOnly(aList);
        return aList;
    }

/// <summary>
/// Sorts the elements in the entire Collection using the specified Property Name and SortDirection.
/// </summary>
/// <param name="propName"></param>
/// <param name="dir"></param>
/// <returns></returns>
    public IEntityObjectList<RelObservationItemDxTileConfiguration> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
        IEntityObjectList<RelObservationItemDxTileConfiguration> sortedList
            = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDxTileConfiguration>();
        // Sorts a copy, so the order of the relation itself is left as it was.
        CopyToListAndSort(sortedList, propName, dir);
        return sortedList;
    }
/// <summary>
/// Sorts the elements in the entire Collection using the specified Array of Property Names and SortDirection.
/// </summary>
/// <param name="propertyNames"></param>
/// <param name="dir"></param>
/// <returns></returns>
    public IEntityObjectList<RelObservationItemDxTileConfiguration> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
        IEntityObjectList<RelObservationItemDxTileConfiguration> sortedList
            = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDxTileConfiguration>();
        // Property names are applied in array order, all with the one direction given.
        CopyToListAndSort(sortedList, propertyNames, dir);
        return sortedList;
    }
/// <summary>
/// Sorts the elements in the entire Collection using the specified Sort argument.
/// </summary>
/// <param name="comparer"></param>
/// <returns></returns>
    public IEntityObjectList<RelObservationItemDxTileConfiguration> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<RelObservationItemDxTileConfiguration> sortedList
            = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDxTileConfiguration>();
        CopyToListAndSort(sortedList, comparer);
        return sortedList;
    }
/// <summary>
/// Finds related objects using the specified qualifier
/// </summary>
/// <example>  RelObservationItemDxTileConfigurationRelation people =  &lt;this&gt;.People.Find("LastName=:1 and FirstName=:2", "John", "J");</example> 
/// <param name="qualifierFormat"></param> 
/// <param name="parameters"></param> 
/// <returns></returns> 
    public IEntityObjectList<RelObservationItemDxTileConfiguration> Find(string qualifierFormat, params object[] parameters) 
    {
    // Runs the qualifier only over objects within this relation, not the whole table.
    return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)base.Find(qualifierFormat, parameters);
    }

}
}
