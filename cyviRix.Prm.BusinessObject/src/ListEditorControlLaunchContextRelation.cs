using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
#pragma warning disable 1591
[ExcludeFromCodeCoverage]
public class ListEditorControlLaunchContextRelation : Neo.Framework.ObjectRelationBase<ListEditorControlLaunchContext>  {

#region Constructors

public ListEditorControlLaunchContextRelation(IEntityObject eo, string aRelation) : 
base(eo, aRelation) {
}
public ListEditorControlLaunchContextRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
base(eo, aRelation, updateRule, deleteRule) {
}
#endregion
#region ReadOnly methods

/// <summary> 
///  Returns a readonly list of all ListEditorControlLaunchContext, a valid ContextBase must exist.
/// </summary>
public Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> GetReadOnlyList () {
    // The list comes from the global entity-map factory, so its concrete type follows the
    // registered map for ListEditorControlLaunchContext.
    IEntityObjectList<ListEditorControlLaunchContext> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEditorControlLaunchContext>();
    // The returned list is a read-only copy; the relation's own contents are not changed.
    CopyToListAndMakeReadOnly(list);
    return list;
}
#endregion
#region Sorted methods

/// <summary> 
/// Gets a sorted list of ListEditorControlLaunchContext based on the given property name and direction. The input list is unaltered.
/// </summary>
public Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> GetSortedList(string propName, SortDirection dir) {
    IEntityObjectList<ListEditorControlLaunchContext> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEditorControlLaunchContext>();
    // The sorted result is a new list, so the order inside the relation stays as it was.
    CopyToListAndSort(newList, propName,dir);
    return newList;
}

/// <summary> 
/// Gets a sorted list of ListEditorControlLaunchContext based on the given property names and direction. The input list is unaltered.
/// </summary>
public Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> GetSortedList(string[] propertyNames, SortDirection dir) {
    IEntityObjectList<ListEditorControlLaunchContext> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEditorControlLaunchContext>();
    CopyToListAndSort(newList, propertyNames,dir);
    return newList;
}

/// <summary> 
/// Gets a sorted list of ListEditorControlLaunchContext based on the given comparer. The input list is unaltered.
/// </summary>
public Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> GetSortedList(System.Collections.IComparer comparer) {
    IEntityObjectList<ListEditorControlLaunchContext> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEditorControlLaunchContext>();
    CopyToListAndSort(newList, comparer);
    return newList;
}
#endregion
#region Find method
/// <summary> 
/// Finds a list of ListEditorControlLaunchContext based on a format string. A valid ContextBase must exist. 
/// See ObjectContext.Find() (Qualifier qualifier) for more info.
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> Find(string qualifierFormat, params object[] parameters) {
   // The base result is cast to the typed list; this assumes the base returns entities of this
   // type.
   return (IEntityObjectList<ListEditorControlLaunchContext>)base.Find(qualifierFormat, parameters);
}
#endregion
#region Relations
#endregion

}
#pragma warning restore 1591

}
