using System;
using System.Linq;
using System.Data.SqlTypes;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
#pragma warning disable 1591
[ExcludeFromCodeCoverage]
public class ListEditorControlLaunchContextFactory : Neo.Framework.ObjectFactoryTable<ListEditorControlLaunchContext>  {

#region Constructors

public ListEditorControlLaunchContextFactory(Neo.Core.ObjectContext context) : 
base(context) {
}
#endregion
#region CreateObject and FindObject methods

/// <summary> 
/// creates a new instance of ListEditorControlLaunchContext using the given primary key.
/// </summary>
public ListEditorControlLaunchContext CreateObject(Guid pkvalue) {
    // The key must not already be in use; creating the object triggers the constructor defaults
    // for flags and LastModifiedDate.
    return base.CreateObject(pkvalue);
}

/// <summary>
/// Reloads (and creates if necessary) a new instance of ListEditorControlLaunchContext using the key fields of
/// the provided object. This ensures that the object is re-read from the database bypassing cache.
/// </summary>
public cyviRix.Prm.BusinessObject.ListEditorControlLaunchContext ReplaceObject(Guid arg0) {
    // Despite the name, this calls ReloadObject, which rereads the row from the database and
    // bypasses the cache.
    return base.ReloadObject(arg0);
}

/// <summary> 
/// Finds an existing instance of ListEditorControlLaunchContext based on the given key values. 
/// Data is read from the database if it is not in the cache.
/// </summary>
public ListEditorControlLaunchContext FindObject(Guid arg0) {
    // The cache is checked first and the database is read only on a miss.
    return base.FindObject(arg0);
}

#endregion
#region QualifierFormat

/// <summary> 
/// Finds a list of ListEditorControlLaunchContext based on the given qualifier. See ObjectContext.Find() (Qualifier qualifier) for more info.
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> Find(Neo.Core.Qualifier q) {
    return base.Find(q);
}

/// <summary> 
/// Finds a list of ListEditorControlLaunchContext using the given qualifier format string and qualifier parameters. See 
/// ObjectContext.Find() (Qualifier qualifier) for more info.
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> Find(string qualifierFormat, params object[] parameters) {
    // The format and parameters become a Qualifier first, so placeholders are bound as parameters
    // rather than joined into query text.
    Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
    return base.Find(qualifier);
}

#endregion
#region Stored Procedures

/// <summary> 
/// FetchEntityList method for core simple and native stored procedures that return rows with new or modified primary keys.
/// Execution of these calls will return a list of matching entities assuming the stored procedure specified by sSPName
/// exists in the Neo data dictionary. 
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> FetchEntityList (string sSPName, params object[] args)  {
    // The stored procedure must be registered in the data dictionary; its rows are returned as
    // ListEditorControlLaunchContext entities.
    return (IEntityObjectList<ListEditorControlLaunchContext>)base.FindStoredProcedure(sSPName, args);
}

/// <summary>Returns all rows of the ListEditorControlLaunchContext table.</summary> 
/// <returns> a list of the corresponding business entity objects.</returns> 
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> FindAllObjects () {
    // Every row of the table is loaded, so on a large table the cost grows with the row count.
    return (IEntityObjectList<ListEditorControlLaunchContext>)base.FindAllObjects();
}

/// <summary>
/// Executes a custom/complex stored procedure that will return a new/updated list of 
/// ListEditorControlLaunchContext corresponding to new or updated primary keys.
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> ReplaceEntityList (string sSPName, params object[] args)  {
    // This goes through the context instead of the factory base, so the returned rows replace the
    // matching entities held in the context.
    return (IEntityObjectList<ListEditorControlLaunchContext>)base.Context.ReplaceEntityList(sSPName, args);
}

#endregion
#region FindWithLimit method

/// <summary> 
/// Finds a list of ListEditorControlLaunchContext based on a format string. A valid ContextBase must exist. 
/// The number of results returned will be limited to the provided limit parameter. This is useful when only a few objects 
/// are needed but it is otherwise not known which ones.
/// </summary>
public new Neo.Core.IEntityObjectList<ListEditorControlLaunchContext> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
    Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
    // The limit caps how many rows come back but does not choose which ones, so the results can
    // differ between calls.
    return (IEntityObjectList<ListEditorControlLaunchContext>)base.FindWithLimit(limit, qualifier);}
#endregion
}
#pragma warning restore 1591
}
