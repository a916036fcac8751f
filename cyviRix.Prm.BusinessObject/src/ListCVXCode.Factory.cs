/*
 * Gives typed access to ListCVXCode records by wrapping the generic object-factory table.
 * Single-key methods put the Guid into a one-element object array for the base. Query methods
 * build a Qualifier from a format string and its parameters. Untyped list results are cast back to
 * the typed list interface.
 */
using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject{ 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCVXCodeFactory : ObjectFactoryTable<ListCVXCode> 
	{ 
public ListCVXCodeFactory(ObjectContext context) : base(context)
{
}
public ListCVXCode CreateObject(Guid pkvalue)
{
	return base.CreateObject(new object[]{pkvalue});
}
/// <summary>
/// Hands the wrapped key to the base ReloadObject and returns what it yields.
/// </summary>
public ListCVXCode ReplaceObject(Guid arg0)
{
	return base.ReloadObject(new object[]{arg0});
}
public ListCVXCode FindObject(Guid arg0)
{
	return base.FindObject(new object[]{arg0});
}
public IEntityObjectList<ListCVXCode> Find( Qualifier q)
{
	return base.Find(q);
}
public IEntityObjectList<ListCVXCode> Find(string qualifierFormat, params object[] parameters)
{
	Qualifier q = Qualifier.Format(qualifierFormat, parameters);
	return base.Find(q);
}
public IEntityObjectList<ListCVXCode> FetchEntityList(string sSPName, params object[] args)
{
	return (IEntityObjectList<ListCVXCode>)base.FindStoredProcedure(sSPName, args);
}
public IEntityObjectList<ListCVXCode> FindAllObjects()
{
	return (IEntityObjectList<ListCVXCode>)base.FindAllObjects();
}
public IEntityObjectList<ListCVXCode> ReplaceEntityList(string sSPName, params object[] args)
{
	// Goes through the shared ObjectContext rather than the factory base, then casts the result to
	// the typed list.
	return (IEntityObjectList<ListCVXCode>)base.Context.ReplaceEntityList(sSPName, args);
}
/// <summary>
/// The limit is passed to the base unchanged, together with the formatted qualifier.
/// </summary>
public IEntityObjectList<ListCVXCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
{
	Qualifier q = Qualifier.Format(qualifierFormat, parameters);
	return (IEntityObjectList<ListCVXCode>)base.FindWithLimit(limit, q);
}


	} 
}
