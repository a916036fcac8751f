/*
 * Gives typed access to ChartAccessMessageRouting entities in two ways. The relation class wraps a
 * named relation of one entity and returns its members as new typed lists. The factory wraps the
 * context's table-level operations: creating, reloading and finding single objects by Guid key,
 * querying by qualifier or stored procedure, and loading all rows. Each method delegates to the
 * generic base class and casts the result to the ChartAccessMessageRouting list or object type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ChartAccessMessageRoutingRelation
	[ExcludeFromCodeCoverage]
	public class ChartAccessMessageRoutingRelation : ObjectRelationBase<ChartAccessMessageRouting>
	{
		public ChartAccessMessageRoutingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ChartAccessMessageRoutingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a new empty list through the context's entity map factory and fills it
		/// from the relation. Changes to the relation after the call are therefore not seen by the
		/// returned list.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> GetReadOnlyList()
		{
			IEntityObjectList<ChartAccessMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessMessageRouting>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Same pattern as GetReadOnlyList, but the copy is ordered by the named property in the
		/// given direction. The relation's own order is left as it is.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ChartAccessMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessMessageRouting>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ChartAccessMessageRouting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ChartAccessMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessMessageRouting>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ChartAccessMessageRouting> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ChartAccessMessageRouting> list = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccessMessageRouting>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to narrow its return type; the qualifier format and parameters
		/// are passed through unchanged.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ChartAccessMessageRouting>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region ChartAccessMessageRoutingFactory

	/// <summary>
	/// Typed front end over ObjectFactoryTable for this entity. Each method forwards to the base or
	/// the context and narrows the result type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartAccessMessageRoutingFactory : ObjectFactoryTable<ChartAccessMessageRouting>
	{
		public ChartAccessMessageRoutingFactory(ObjectContext context) : base(context)
		{
		}

		public ChartAccessMessageRouting CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject on the base for the given primary key.
		/// </summary>
		public ChartAccessMessageRouting ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ChartAccessMessageRouting FindObject(Guid arg0)
		{
			return (ChartAccessMessageRouting) base.FindObject(arg0);
		}

		public IEntityObjectList<ChartAccessMessageRouting> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, then handed to the
		/// same base Find as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Results come from the named stored procedure with the given arguments, not from a
		/// qualifier.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ChartAccessMessageRouting>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ChartAccessMessageRouting> FindAllObjects()
		{
			return (IEntityObjectList<ChartAccessMessageRouting>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes to the context rather than the factory base, passing the procedure name and
		/// arguments.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ChartAccessMessageRouting>) this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the row limit to the base.
		/// </summary>
		public IEntityObjectList<ChartAccessMessageRouting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ChartAccessMessageRouting>) base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
