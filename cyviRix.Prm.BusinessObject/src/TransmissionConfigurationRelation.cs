/*
 * Typed wrappers over generic relation and table-factory base classes for
 * TransmissionConfiguration entities. The relation class returns the entities reached through one
 * named relation of an owning entity, each time in a new list that the context's entity map
 * factory creates and a base copy step fills. The factory class creates, reloads and looks up
 * these entities by a single Guid key, and queries them with qualifier strings or stored
 * procedures. Most methods reshape arguments for the base, such as wrapping the key in a
 * one-element object array or formatting a Qualifier, then cast the base result to the typed list.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Lists of related TransmissionConfiguration objects for the relation named by aRelation on the
/// entity eo; the second constructor also passes update and delete rules to the base.
/// </summary>
[ExcludeFromCodeCoverage]
public class TransmissionConfigurationRelation : ObjectRelationBase<TransmissionConfiguration>
{
	public TransmissionConfigurationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	public TransmissionConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
	/// <summary>
	/// Each call builds a fresh list and copies the relation into it, so the returned list is a
	/// separate copy and not the relation itself.
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> GetReadOnlyList() 
	{ 
		IEntityObjectList<TransmissionConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionConfiguration>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}
	/// <summary>
	/// Sorts the copy by one property name in the given direction.
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> GetSortedList(string propName, SortDirection dir) 
	{ 
		IEntityObjectList<TransmissionConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionConfiguration>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}
	public IEntityObjectList<TransmissionConfiguration> GetSortedList(string[] propertyNames, SortDirection dir) 
	{ 
		IEntityObjectList<TransmissionConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionConfiguration>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}	
	public IEntityObjectList<TransmissionConfiguration> GetSortedList(IComparer comparer) 
	{ 
		IEntityObjectList<TransmissionConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionConfiguration>();
		CopyToListAndSort(list, comparer);
		return list;
	}
	/// <summary>
	/// The base result is cast to the typed list, so a result of any other type throws
	/// InvalidCastException.
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<TransmissionConfiguration>) base.Find(qualifierFormat, parameters);
	}
}

[ExcludeFromCodeCoverage]
public class TransmissionConfigurationFactory : ObjectFactoryTable<TransmissionConfiguration>
{
	public TransmissionConfigurationFactory(ObjectContext context) : base(context) {}

	/// <summary>
	/// The Guid is the only primary key value, so it is wrapped in a one-element array for the base
	/// call.
	/// </summary>
	public TransmissionConfiguration CreateObject(System.Guid pkvalue) 
	{
		return base.CreateObject(new object[] { pkvalue });
	}
	
	/// <summary>
	/// Despite its name, this passes the key to the base ReloadObject.
	/// </summary>
	public TransmissionConfiguration ReplaceObject(System.Guid arg0) 
	{
		return base.ReloadObject(new object[] { arg0 });
	}

	public TransmissionConfiguration FindObject(System.Guid arg0) 
	{
		return base.FindObject(new object[] { arg0 });
	}

	public IEntityObjectList<TransmissionConfiguration> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// The format and its parameters become a Qualifier, and the query then runs through
	/// Find(Qualifier).
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> Find(string qualifierFormat, params object[] parameters) 
	{
		Qualifier q = Qualifier.Format(qualifierFormat,parameters);
		return Find(q);
	}



	/// <summary>
	/// Runs the named stored procedure with args through the base and casts its result to the typed
	/// list.
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<TransmissionConfiguration>) base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<TransmissionConfiguration> FindAllObjects()
	{
		return (IEntityObjectList<TransmissionConfiguration>) base.FindAllObjects();
	}

	public IEntityObjectList<TransmissionConfiguration> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<TransmissionConfiguration>) Context.ReplaceEntityList(sSPName, args);
	}
	/// <summary>
	/// Formats the qualifier the same way as Find, then asks the base for at most limit matches.
	/// </summary>
	public IEntityObjectList<TransmissionConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
	{
		Qualifier q = Qualifier.Format(qualifierFormat,parameters);
		return (IEntityObjectList<TransmissionConfiguration>) base.FindWithLimit(limit, q);
	}
}
}
