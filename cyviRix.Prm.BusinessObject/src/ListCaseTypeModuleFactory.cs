/*
 * Typed front end over the generic table factory for ListCaseTypeModule entities, built on an
 * ObjectContext. Each method puts its arguments into the form the base or context call expects: a
 * single Guid key becomes a one-element array, and a format string plus parameters becomes a
 * Qualifier. It then casts the untyped result back to ListCaseTypeModule or to its typed entity
 * list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]
public class ListCaseTypeModuleFactory :  ObjectFactoryTable<ListCaseTypeModule>{
	public ListCaseTypeModuleFactory( Neo.Core.ObjectContext context) : base (context){ }

	/// <summary>
	/// The key is wrapped in a one-element array because the table's primary key is the single
	/// column CaseTypeModuleUid, as the map's pkcolumns declares.
	/// </summary>
	public ListCaseTypeModule CreateObject( Guid pkvalue )
    { return CreateObject(new object[]{pkvalue}); }

	/// <summary>
	/// Despite the name, this goes through ReloadObject for the given key.
	/// </summary>
	public ListCaseTypeModule ReplaceObject( Guid arg0 )
    { return ReloadObject(new object[]{arg0});}

	public ListCaseTypeModule FindObject( Guid arg0 )
    { return (ListCaseTypeModule)FindObject(new object[]{arg0});}

#region Finders
	public IEntityObjectList<ListCaseTypeModule> Find(Neo.Core.Qualifier q)
    { return (IEntityObjectList<ListCaseTypeModule>)base.Find(q); }

	/// <summary>
	/// The qualifier is built from the format and parameters first, so a malformed format fails
	/// here before any query runs.
	/// </summary>
	public IEntityObjectList<ListCaseTypeModule> Find(string qualifierFormat, params object[] parameters)
	{ 
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListCaseTypeModule>)base.Find(q); 
	}
	public IEntityObjectList<ListCaseTypeModule> FetchEntityList(string sSPName, params object[] args)
	{ return ( IEntityObjectList<ListCaseTypeModule> )FindStoredProcedure(sSPName, args); }

	public IEntityObjectList<ListCaseTypeModule> FindAllObjects( )
    { return (IEntityObjectList<ListCaseTypeModule>)base.FindAllObjects(); }

	/// <summary> Gets an entity list from a stored procedure through the context.</summary>
	/// <returns> The entity data returned from the stored procedure.</returns>
	/// <param name="sSPName"> Name of the stored procedure.</param>
	/// <param name="args"> The list of parameters to the stored procedure.</param>
	public IEntityObjectList<ListCaseTypeModule> ReplaceEntityList(string sSPName, params object[] args)
	{ return ( IEntityObjectList<ListCaseTypeModule> )Context.ReplaceEntityList( sSPName, args ); }
	/// <summary>
	/// The limit is passed unchanged to the base FindWithLimit with the formatted qualifier; no
	/// range check on it is made here.
	/// </summary>
	public IEntityObjectList<ListCaseTypeModule> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
	{ 
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListCaseTypeModule>)base.FindWithLimit(limit, q); 
	}
	#endregion
}
}
