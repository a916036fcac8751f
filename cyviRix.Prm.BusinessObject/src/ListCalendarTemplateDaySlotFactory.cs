/*
 * Gives typed access to ListCalendarTemplateDaySlot objects: each method forwards to the
 * ObjectFactoryTable base or to the context and casts the result to slot types. The single Guid
 * primary key is wrapped in a one-element object array. The format-string overloads first build a
 * Qualifier with Qualifier.Format.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// DO NOT CUSTOMIZE THIS CLASS. THIS IS REGENERATED EVERY TIME WE BUILD.

	[ExcludeFromCodeCoverage]
	public class ListCalendarTemplateDaySlotFactory : ObjectFactoryTable<ListCalendarTemplateDaySlot>
	{

		public ListCalendarTemplateDaySlotFactory(ObjectContext context) : base(context)
		{
		}


		public ListCalendarTemplateDaySlot CreateObject(System.Guid pkvalue) 
		{
			return (ListCalendarTemplateDaySlot) CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Passes the key to ReloadObject, whose result already has the slot type and needs no
		/// cast.
		/// </summary>
		public ListCalendarTemplateDaySlot ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 } );
		}
		
		public ListCalendarTemplateDaySlot FindObject(System.Guid arg0)
		{
			return (ListCalendarTemplateDaySlot) base.FindObject(new object[] { arg0 } );
		}
		
		public IEntityObjectList<ListCalendarTemplateDaySlot> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) base.Find(q);
		}
		
		public IEntityObjectList<ListCalendarTemplateDaySlot> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) base.Find(q);
		}
		
		/// <summary>
		/// Fills the list from the named stored procedure, passing args through unchanged.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) base.FindStoredProcedure(sSPName, args );
		}

		public IEntityObjectList<ListCalendarTemplateDaySlot> FindAllObjects()
		{
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than through the factory base.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Passes the limit, together with the qualifier built from the format, to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCalendarTemplateDaySlot>) base.FindWithLimit(limit, q);
		}
		
		
	}
}
