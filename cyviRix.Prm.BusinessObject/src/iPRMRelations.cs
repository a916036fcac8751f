/*
 * Gives typed access to ObservationOrder entities through two classes that keep no state of their
 * own. ObservationOrderRelation wraps a named relation on an owning entity and hands out copies of
 * it as typed lists. ObservationOrderFactory works against an ObjectContext to create, reload and
 * look up ObservationOrder objects. Every method delegates to its base class or the context and,
 * where needed, casts the result to an ObservationOrder type.
 */
namespace cyviRix.Prm.BusinessObject;

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;

[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ObservationOrderRelation : Neo.Framework.ObjectRelationBase<ObservationOrder>
{
	/// <summary>
	/// Passes the owning entity and relation name straight to the base class; this overload
	/// supplies no update or delete rule.
	/// </summary>
	public ObservationOrderRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	public ObservationOrderRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}
	
	/// <summary>
	/// Takes a fresh list from EntityMapFactory and has the base class fill it and make it
	/// read-only, so the caller gets that list rather than the relation itself.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> GetReadOnlyList()
	{
			Neo.Core.IEntityObjectList<ObservationOrder> temp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrder>();
			this.CopyToListAndMakeReadOnly(temp);
			return temp;
	}

	/// <summary>
	/// All three GetSortedList overloads follow one pattern: get a list from EntityMapFactory, let
	/// CopyToListAndSort fill and order it by property name, several names or an IComparer, then
	/// return it.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> GetSortedList(string propName, Neo.Core.SortDirection dir)
	{
		Neo.Core.IEntityObjectList<ObservationOrder> temp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrder>();
		this.CopyToListAndSort(temp, propName, dir); 
		return temp;
	}
	
	public Neo.Core.IEntityObjectList<ObservationOrder> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
	{
		Neo.Core.IEntityObjectList<ObservationOrder> temp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrder>();
		this.CopyToListAndSort(temp, propertyNames, dir); 
		return temp;
	}
	
	public Neo.Core.IEntityObjectList<ObservationOrder> GetSortedList(System.Collections.IComparer comparer)
	{
		Neo.Core.IEntityObjectList<ObservationOrder> temp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrder>();
		this.CopyToListAndSort(temp, comparer); 
		return temp;
	}
	
	/// <summary>
	/// The explicit cast throws InvalidCastException if the base result is not an IEntityObjectList
	/// of ObservationOrder.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> Find(string qualifierFormat, params object[] parameters)
	{
		return (Neo.Core.IEntityObjectList<ObservationOrder>)base.Find(qualifierFormat, parameters);
	}
} // End class ObservationOrderRelation
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ObservationOrderFactory : Neo.Framework.ObjectFactoryTable<ObservationOrder>
{
	public ObservationOrderFactory(Neo.Core.ObjectContext context) : base(context)
	{}
					
	public ObservationOrder CreateObject(System.Guid pkvalue)
	{ return base.CreateObject(pkvalue); }

	/// <summary>
	/// Despite its name, this calls base.ReloadObject with the given key.
	/// </summary>
	public ObservationOrder ReplaceObject(System.Guid arg0)
	{ return base.ReloadObject(arg0); }

	/// <summary>
	/// Hides the base FindObject; a null result passes through the cast as null, while any other
	/// type throws.
	/// </summary>
	public new ObservationOrder FindObject(System.Guid arg0)
	{ return (ObservationOrder) base.FindObject(arg0); }
	


	public Neo.Core.IEntityObjectList<ObservationOrder> Find(Neo.Core.Qualifier q)
	{ return base.Find(q); }
	
	/// <summary>
	/// Builds a Qualifier from the format string and parameters, then runs the same base query as
	/// the Qualifier overload.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> Find(string qualifierFormat, params object[] parameters)
	{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q); 
	}
			
	public Neo.Core.IEntityObjectList<ObservationOrder> FetchEntityList(string sSPName, params object[] args)
	{return (Neo.Core.IEntityObjectList<ObservationOrder>)base.FindStoredProcedure(sSPName, args); }
	
	public Neo.Core.IEntityObjectList<ObservationOrder> FindAllObjects()
	{ return (Neo.Core.IEntityObjectList<ObservationOrder>)base.FindAllObjects(); }
	
	/// <summary>
	/// Unlike the other queries, this goes through base.Context rather than the factory's own base
	/// methods.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> ReplaceEntityList(string sSPName, params object[] args)
	{return (Neo.Core.IEntityObjectList<ObservationOrder>)base.Context.ReplaceEntityList(sSPName, args); }
	
	/// <summary>
	/// Formats the qualifier the same way as Find, then passes it to the base class with the limit.
	/// </summary>
	public Neo.Core.IEntityObjectList<ObservationOrder> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (Neo.Core.IEntityObjectList<ObservationOrder>)base.FindWithLimit(limit, q); 
	}

} // End class ObservationOrderFactory
