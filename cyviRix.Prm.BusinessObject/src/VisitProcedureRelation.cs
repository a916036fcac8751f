/*
 * Gives typed access to VisitProcedure entities on top of Neo framework base classes. The relation
 * class copies its related objects into fresh lists that it gets from the context's entity map
 * factory, either read-only or sorted. The factory class creates, reloads and finds entities by
 * Guid key, by qualifier or by stored procedure. Both classes mostly delegate to their bases and
 * cast the results to typed lists.
 */
#define SANITY_CHECKS
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]
public class VisitProcedureRelation : Neo.Framework.ObjectRelationBase<VisitProcedure>
{
	
	public VisitProcedureRelation (IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
	{
	}
	
	
	public VisitProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
	{
	}
				
	
	/// <summary>
	/// Asks the context's entity map factory for an empty list, then has the base helper copy the
	/// relation's members into it and mark it read-only. The cast assumes the factory's list is an
	/// IEntityObjectList of VisitProcedure.
	/// </summary>
	public IEntityObjectList<VisitProcedure> GetReadOnlyList()
	{
		IEntityObjectList<VisitProcedure> list =
				(IEntityObjectList<VisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedure>();

		CopyToListAndMakeReadOnly(list);

		return list;
	}
	
	
	/// <summary>
	/// Builds its list the same way as GetReadOnlyList, but the base helper copies the members and
	/// sorts them by one property in the given direction.
	/// </summary>
	public IEntityObjectList<VisitProcedure> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<VisitProcedure> list =
				(IEntityObjectList<VisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedure>();

		CopyToListAndSort(list, propName, dir);

		return list;
	}
	
	
	/// <summary>
	/// Sorts by several property names, all in the same single direction.
	/// </summary>
	public IEntityObjectList<VisitProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<VisitProcedure> list =
				(IEntityObjectList<VisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedure>();

		CopyToListAndSort(list, propertyNames, dir);

		return list;
	}

	
	/// <summary>
	/// Takes its order from the caller's comparer instead of property names.
	/// </summary>
	public IEntityObjectList<VisitProcedure> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<VisitProcedure> list =
				(IEntityObjectList<VisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedure>();

		CopyToListAndSort(list, comparer);

		return list;
	}
	
	
	public IEntityObjectList<VisitProcedure> Find(string qualifierFormat, params object[] parameters)
	{
		// Narrows the base relation query's untyped result to the typed list.
		return (IEntityObjectList<VisitProcedure>)base.Find(qualifierFormat, parameters);
	}
}

#region Factory

[ExcludeFromCodeCoverage]
public class VisitProcedureFactory : Neo.Framework.ObjectFactoryTable<VisitProcedure>
{
	public VisitProcedureFactory (ObjectContext context)
		: base (context)
	{
	}


	public VisitProcedure CreateObject (Guid pkvalue)
	{
		return base.CreateObject (pkvalue);
	}


	public VisitProcedure ReplaceObject (Guid  arg0)
	{
		// Delegates to the base reload by key.
		return base.ReloadObject (arg0);
	}


	public VisitProcedure FindObject (Guid  arg0)
	{
		return base.FindObject (arg0);
	}

	
	public IEntityObjectList<VisitProcedure> Find(Qualifier q)
	{
		return base.Find(q);
	}

	        
	public IEntityObjectList<VisitProcedure> Find (string qualifierFormat, params object[] parameters)
	{
		// Formats the qualifier from the string and its parameters, then runs the same query as
		// Find(Qualifier).
		Qualifier q = Qualifier.Format (qualifierFormat, parameters);
		return base.Find (q);
	}


	public IEntityObjectList<VisitProcedure> FetchEntityList(string sSPName, params object[] args)
	{
		// Runs the named stored procedure through the base factory, passing args in order.
		return (IEntityObjectList<VisitProcedure>)base.FindStoredProcedure(sSPName, args);
	}


	public IEntityObjectList<VisitProcedure> FindAllObjects()
	{
		return (IEntityObjectList<VisitProcedure>)base.FindAllObjects();
	}
	
	
		
	/// <summary>
	///   <para>Returns EntityObjectList of the Stored Procedure.</para>
	/// </summary>
	///
	public IEntityObjectList<VisitProcedure> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Calls through the shared context rather than the factory base, then casts the context's
		// result.
		return (IEntityObjectList<VisitProcedure>)base.Context.ReplaceEntityList(sSPName, args);
	}
	
	
	public IEntityObjectList<VisitProcedure> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
	{
		// Builds the qualifier as Find does, then caps the number of results at limit.
		Qualifier q = Qualifier.Format (qualifierFormat, parameters);
		return (IEntityObjectList<VisitProcedure>)base.FindWithLimit (limit, q);
	}
}
#endregion Factory

}
