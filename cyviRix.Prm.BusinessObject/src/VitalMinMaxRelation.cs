namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

/// <summary>
/// <para>
/// VitalMinMax Object Relation. Allows the relations of VitalMinMax objects to be assigned and retrieved.
/// </para>
/// </summary>
/// <remarks>
/// The one-to-many and many-to-one relationships of the VitalMinMax object are handled
/// by the this VitalMinMaxRelation class. The VitalMinMax class specifies
/// an instance of this class whenever one or more of it's related objects are to be retrieved or associated.
/// 
/// All IEntityObjectCollections of related objects are created here.
/// 
/// It is not intended that the methods on this class be called directly, rather they are used through
/// entity object Properties of the VitalMinMax class.
/// </remarks>
/// <seealso cref="VitalMinMax"/>
/// <seealso cref="ListObservationItem" />
/// <seealso cref="ViewObservationItem" />
/// <seealso cref="RelHMRuleGender" />
/// <seealso cref="ObjectRelationBase{TTarget}"/>
/// <seealso cref="IObjectRelation"/>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VitalMinMaxRelation : ObjectRelationBase<VitalMinMax> {
    public VitalMinMaxRelation (IEntityObject eo, string aRelation) : base (eo, aRelation) {
        // magic constructor
    }

    public VitalMinMaxRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {
        // magic constructor
    }
    
    /// <summary>
    /// Retrieves a copy of the list of VitalMinMax objects.
    /// The collection is cached after the first retrieval.  Because it is read-only
    /// it is not allowed to associate or deassociate the network of objects.
    /// </summary>
    /// <remarks>
    /// This method does not refetch related objects by using generally using "SELECT ... FROM ... WHERE..." type queries.
    /// It does however refetch on the first call, using the EntityStore.LoadRelations method because calls to
    /// this methods do not come via the Factory.
    /// </remarks>
    /// <returns>
    /// a new read-only collection of <see cref="VitalMinMax"/> objects.
    /// </returns>
    public new IEntityObjectList<VitalMinMax> GetReadOnlyList() {
        // Each call builds a new list, so later changes to the relation do not show up in lists
        // already returned.
        IEntityObjectList<VitalMinMax> list = ObjectContext.EntityMapFactory.CreateEntityList<VitalMinMax>();
        base.CopyToListAndMakeReadOnly(list);
        return list;
    }
    
    /// <summary>
    /// Retrieves a Sorted Copy of the list of VitalMinMax objects.
    /// </summary>
    /// <remarks>
    /// The EntityObjectList.CompareProperties or EntityObjectList.CompareObjects method is used to compare the values.
    /// This method does not refetch related objects by using generally using "SELECT ... FROM ... WHERE..." type queries.
    /// It does however refetch on the first call, using the EntityStore.LoadRelations method because calls to
    /// this methods do not come via the Factory.
    /// </remarks>
    /// <param name="propName">the name of the property to sort by</param>
    /// <param name="dir">the sort direction</param>
    /// <returns>
    /// a new collection of <see cref="VitalMinMax"/> objects.
    /// </returns>
    public new IEntityObjectList<VitalMinMax> GetSortedList(string propName, SortDirection dir) {
        // The sort is done on a copy, so the relation's own order stays the same.
        IEntityObjectList<VitalMinMax> list = ObjectContext.EntityMapFactory.CreateEntityList<VitalMinMax>();
        base.CopyToListAndSort(list, propName, dir);
        return list;
    }

    /// <summary>
    /// Retrieves a Sorted Copy of the list of VitalMinMax objects.
    /// </summary>
    /// <remarks>
    /// The EntityObjectList.CompareProperties or EntityObjectList.CompareObjects method is used to compare the values.
    /// This method does not refetch related objects by using generally using "SELECT ... FROM ... WHERE..." type queries.
    /// It does however refetch on the first call, using the EntityStore.LoadRelations method because calls to
    /// this methods do not come via the Factory.
    /// </remarks>
    /// <param name="propertyNames">the names of the properties to sort by</param>
    /// <param name="dir">the sort direction</param>
    /// <returns>
    /// a new collection of <see cref="VitalMinMax"/> objects.
    /// </returns>
    public new IEntityObjectList<VitalMinMax> GetSortedList(string[] propertyNames, SortDirection dir) {
        // The properties are compared in the order given, and the one direction applies to all of
        // them.
        IEntityObjectList<VitalMinMax> list = ObjectContext.EntityMapFactory.CreateEntityList<VitalMinMax>();
        base.CopyToListAndSort(list, propertyNames, dir);
        return list;
    }
    
    /// <summary>
    /// Retrieves a Sorted Copy of the list of VitalMinMax objects.
    /// </summary>
    /// <remarks>
    /// This method does not refetch related objects by using generally using "SELECT ... FROM ... WHERE..." type queries.
    /// It does however refetch on the first call, using the EntityStore.LoadRelations method because calls to
    /// this methods do not come via the Factory.
    /// </remarks>
    /// <param name="comparer">the project defined IEntityComparer to sort by</param>
    /// <returns>
    /// a new collection of <see cref="VitalMinMax"/> objects.
    /// </returns>
    public new IEntityObjectList<VitalMinMax> GetSortedList(IComparer comparer) {
        // The comparer is given whole VitalMinMax objects, not property values.
        IEntityObjectList<VitalMinMax> list = ObjectContext.EntityMapFactory.CreateEntityList<VitalMinMax>();
        base.CopyToListAndSort(list, comparer);
        return list;
    }
    
    /// <summary>
    /// Retrieves a list of VitalMinMax objects, retrieves the list from the data provider using the qualifier format string and parameters specified.
    /// </summary>
    /// <param name="qualifierFormat">the qualifier expression to use</param>
    /// <param name="parameters">the qualifier parameters</param>
    /// <returns>a list of VitalMinMax objects</returns>
    public new IEntityObjectList<VitalMinMax> Find(string qualifierFormat, params object[] parameters) {
        // Unlike the copy methods, this asks the data provider again with the given qualifier.
        return (IEntityObjectList<VitalMinMax>) base.Find(qualifierFormat, parameters);
    }
}
}
