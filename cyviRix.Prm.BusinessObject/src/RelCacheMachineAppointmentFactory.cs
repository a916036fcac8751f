/*
 * Provides the query side for RelCacheMachineAppointment. A relation wrapper copies a parent's
 * related rows into new typed lists, either read-only or sorted. A factory creates, reloads and
 * finds objects by Guid key, qualifier, stored procedure or limit. Both classes only adapt the
 * base classes: they wrap the single Guid key in an object array and cast untyped list results to
 * IEntityObjectList<RelCacheMachineAppointment>.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject  
{
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineAppointmentRelation : ObjectRelationBase<RelCacheMachineAppointment>
	{
		public RelCacheMachineAppointmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		public RelCacheMachineAppointmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each list method starts from an empty list made by the context's map factory and fills
		/// it through the base copy helpers.
		/// </summary>
		public IEntityObjectList<RelCacheMachineAppointment> GetReadOnlyList()
		{
			IEntityObjectList<RelCacheMachineAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineAppointment>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelCacheMachineAppointment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelCacheMachineAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineAppointment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// All property names share one SortDirection; mixed directions need the IComparer
		/// overload.
		/// </summary>
		public IEntityObjectList<RelCacheMachineAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCacheMachineAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineAppointment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelCacheMachineAppointment> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelCacheMachineAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineAppointment>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<RelCacheMachineAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCacheMachineAppointment>)base.Find(qualifierFormat, parameters);
		}		
	}
	
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineAppointmentFactory : ObjectFactoryTable<RelCacheMachineAppointment>
	{
		public RelCacheMachineAppointmentFactory(ObjectContext context) : base( context ) {}
		
		/// <summary>
		/// The key goes in a one-element array because the base methods take key values as an
		/// array.
		/// </summary>
		public RelCacheMachineAppointment CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject for the given key.
		/// </summary>
		public RelCacheMachineAppointment ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public RelCacheMachineAppointment FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });		
		}
		
		
		public IEntityObjectList<RelCacheMachineAppointment> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelCacheMachineAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelCacheMachineAppointment> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachineAppointment>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCacheMachineAppointment> FindAllObjects()
		{
			return (IEntityObjectList<RelCacheMachineAppointment>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, passing the stored procedure name
		/// and arguments unchanged.
		/// </summary>
		public IEntityObjectList<RelCacheMachineAppointment> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachineAppointment>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier first, then passes it with limit to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelCacheMachineAppointment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCacheMachineAppointment>)base.FindWithLimit(limit, q);
		}	
	}
}
