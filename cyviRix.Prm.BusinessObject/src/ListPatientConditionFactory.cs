/*
 * Typed front for finding, reloading and creating ListPatientCondition objects in one
 * ObjectContext. Each method forwards to the generic table factory or to the context, then casts
 * the untyped result to a ListPatientCondition object or list. The single Guid key is wrapped in
 * the one-element object array the base methods expect, matching the map's single
 * PrimaryKeyColumns entry.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;
using Neo;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Entity Object Definition for table 'ListPatientCondition'.
/// this file contains the "generated" portion of the EntityObjectTable Factory class
/// additional methods and business rules can be defined in the
/// corresponding ListPatientCondition.cs file.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListPatientConditionFactory : Neo.Framework.ObjectFactoryTable<ListPatientCondition> {
    public ListPatientConditionFactory(ObjectContext context) : base(context) {}
    public ListPatientCondition CreateObject( System.Guid pkvalue) {
        return base.CreateObject(new object[]{pkvalue});
    }
    /// <summary>
    /// Uses ReloadObject instead of FindObject, passing the same one-element key array as
    /// FindObject below.
    /// </summary>
    public ListPatientCondition ReplaceObject(System.Guid arg0){
        return ReloadObject(new object[] {arg0});
    }
    public ListPatientCondition FindObject(System.Guid arg0) {
        return FindObject(new object[] {arg0});
    }
    public IEntityObjectList<ListPatientCondition> Find(Qualifier q)
    {
        return (IEntityObjectList<ListPatientCondition>)base.Find(q);
    }

    public Neo.Core.IEntityObjectList<ListPatientCondition> Find(string qualifierFormat, params object[] parameters)
    {
        // Builds the Qualifier from the format string and its parameters, then casts the base
        // result. FindWithLimit below does the same but passes a row limit to the base.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.Find(q);
    }

    public Neo.Core.IEntityObjectList<ListPatientCondition> FetchEntityList(string sSPName, params object[] args)
    {
        // Runs the named stored procedure with the given arguments through the factory. The cast
        // requires the base to return a list of ListPatientCondition objects.
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.FindStoredProcedure(sSPName, args);
    }

    public Neo.Core.IEntityObjectList<ListPatientCondition> FindAllObjects()
    {
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.FindAllObjects();
    }

    public Neo.Core.IEntityObjectList<ListPatientCondition> ReplaceEntityList(string sSPName, params object[] args)
    {
        // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        // the factory, with the same name-plus-arguments call.
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.Context.ReplaceEntityList(sSPName, args);
    }
    public Neo.Core.IEntityObjectList<ListPatientCondition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.FindWithLimit(limit, q);
    }
}
}
