/// <summary>
/// This contains the EntityMap/EntityInformation for the base class RelMacroTextEditor business object 
/// </summary>
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

#pragma warning disable 1591
	
	// This file is generated from: cyviRix.Prm.BusinessObject.RelMacroTextEditorFactory.cs

	/// <summary>
	/// This is RelMacroTextEditorFactory factory class for RelMacroTextEditor
	/// </summary>
	[ExcludeFromCodeCoverage]
public class RelMacroTextEditorFactory : ObjectFactoryTable<RelMacroTextEditor>
{
	/// <summary>
	/// Constructor RelMacroTextEditorFactory
	/// </summary>
	public RelMacroTextEditorFactory(ObjectContext context) : base(context)
	{
	}


	/// <summary>
	/// CreateObject with Full Primary Key
	/// </summary>
	/// <param name="pkvalue">MacroEditorUid</param>
	/// <returns></returns>
	public RelMacroTextEditor CreateObject(System.Guid pkvalue)
	{
		// Builds a new entity under the given key instead of one from the NewGuid initializer.
		return base.CreateObject(pkvalue);
	}
	

	/// <summary>
	/// ReplaceObject with Full Primary Key
	/// </summary>
	/// <param name="arg0">MacroEditorUid</param>
	public RelMacroTextEditor ReplaceObject(System.Guid arg0)
	{
		// Despite its name, this reloads the object with that key from the back end.
		return base.ReloadObject(arg0);
	}
	

	/// <summary>
	/// FindObject object with single Guid primary key
	/// </summary>
	public RelMacroTextEditor FindObject(System.Guid arg0)
	{
		// Lookup by the single MacroEditorUid key; composite keys do not apply to this table.
		return base.FindObject(arg0);
	}
	

	/// This is the explicit implementation of the interface provider
	/// for the base collection finder method. This method is inherited
	/// from ObjectFactoryTable and can be used to find BO collection
	/// typed EntityObjectList ILists.
	public new IEntityObjectList<RelMacroTextEditor> Find(Qualifier q)
	{
		return (IEntityObjectList<RelMacroTextEditor>) base.Find(q);
	}


	/// <summary>
	/// Finds a collection of entities using the format and parameter css style [ ...{0}...{1}... ]
	/// CSS Coding Standards Item 34 added 
	/// </summary>
	/// <returns>A collection of RelMacroTextEditor</returns>
	/// <param name="qualifierFormat">qualifier string in css style</param>
	/// <param name="parameters">params list of objects</param>
	/// <example>
	/// objFactory.Find(@"Foo == '{0}' and {1}", "bar", 3);
	/// </example>
	public IEntityObjectList<RelMacroTextEditor> Find(string qualifierFormat, params object[] parameters)
	{
		// The parameters are merged into the format as {0} and {1} placeholders before the base
		// search runs.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<RelMacroTextEditor>) base.Find(q);
	}


	/// <summary>
	/// FetchEntityList, this is for EBOF stored procedures which return business object collections
	/// </summary>
	/// <param name="sSPName">name of stored procedure</param>
	/// <param name="args">argument list</param>
	/// <returns>IEntityObjectList</returns>
	public IEntityObjectList<RelMacroTextEditor> FetchEntityList(string sSPName, params object[] args)
	{
		// The cast assumes the stored procedure returns rows shaped like RelMacroTextEditor.
		IEntityObjectList<RelMacroTextEditor> list = (IEntityObjectList<RelMacroTextEditor>) base.FindStoredProcedure(sSPName, args);
		return list;
	}


	/// <summary>
	/// Finds all current biz objects of this type that are in memory
	/// This is useful for client applications that have bound a local in memory collection
	/// to the find() method and which need to get the same objects.  Normally, subsequent finds
	/// will return new objects, and the Object management system will insure that only
	/// one set of biz objects exists in memory.
	/// To find all objects that already exist in memory, then use this method.
	/// </summary>
	/// <returns>IEntityObjectList</returns>
	public new IEntityObjectList<RelMacroTextEditor> FindAllObjects()
	{
		// Returns only objects already materialised in this context, with no database query.
		EntityObjectList<RelMacroTextEditor> list = (EntityObjectList<RelMacroTextEditor>) base.FindAllObjects();
		return list;
	}


	/// <summary>
	/// Replace Entity List
	/// </summary>
	/// <returns>IEntityObjectList</returns>
	public IEntityObjectList<RelMacroTextEditor> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Delegates to the context, which swaps the cached list for the procedure's result.
		IEntityObjectList<RelMacroTextEditor> list = (IEntityObjectList<RelMacroTextEditor>) this.Context.ReplaceEntityList(sSPName, args);
		return list;
	}


	/// <summary>
	/// this does a limit join, most of the usual parameters are here
	/// the limit value is the maximum number of rows returned by the qualifier
	/// the qualifierFormat and the parameters are CSS esque and follow the same manner
	/// as the find method.
	/// CSS Coding Standards Item 34 added 
	/// </summary>
	/// <param name="limit">maximum number of rows to return</param>
	/// <param name="qualifierFormat">css qualifier format which uses ({0} and {1} notation)</param>
	/// <param name="parameters">list of objects coorelated to qualifierFormat parameterization</param>
	/// <example>
	/// FindWithLimit(100, "AccountId = '{0}' and Amount < {1}", custid, 400.00);
	/// </example>
	public IEntityObjectList<RelMacroTextEditor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		// At most limit rows come back; the qualifier is built the same way as in Find.
		return (IEntityObjectList<RelMacroTextEditor>) base.FindWithLimit(limit, q);
	}
}
#pragma warning restore 1591
}
