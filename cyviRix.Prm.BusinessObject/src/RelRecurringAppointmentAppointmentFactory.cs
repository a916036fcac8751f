/*
 * Gives typed access to RelRecurringAppointmentAppointment objects for one ObjectContext by
 * forwarding to the generic ObjectFactoryTable base. It covers creating, reloading and finding by
 * the single Guid key, querying by qualifier or stored procedure, and limiting result counts. Most
 * methods only wrap the key in an object array or cast the base result to the typed list.
 */
using System;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	  
	[ExcludeFromCodeCoverage]
	public class RelRecurringAppointmentAppointmentFactory : ObjectFactoryTable<RelRecurringAppointmentAppointment>
	{
		#region Constructors
		public RelRecurringAppointmentAppointmentFactory(Neo.Core.ObjectContext context): base(context)
		{
		}		
		#endregion

		#region Object creation
		/// <summary>
		/// The key is wrapped in a one-element array because the table's primary key has a single
		/// Guid column.
		/// </summary>
		public RelRecurringAppointmentAppointment CreateObject(Guid pkvalue) 
		{			
			return base.CreateObject(new object[] { pkvalue } );
		}

		public RelRecurringAppointmentAppointment ReplaceObject(System.Guid arg0)
		{
			// Forwards to ReloadObject with the same one-element key array.
			return base.ReloadObject(new object[] { arg0 });
		}

		#endregion

		#region Object retrieval
		public RelRecurringAppointmentAppointment FindObject(System.Guid arg0) 
		{			
			return base.FindObject(new object[] { arg0 });
		}
		#endregion

		#region Qualifier-based retrieval

   		public IEntityObjectList<RelRecurringAppointmentAppointment> Find(Qualifier q) 
		{			
			return base.Find(q);
		}	

	   	public IEntityObjectList<RelRecurringAppointmentAppointment> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format string and parameters are turned into a Qualifier before the search, as
			// FindWithLimit also does below.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);		
			return base.Find(q);
		}
		#endregion

		#region SP-based retrieval

		public IEntityObjectList<RelRecurringAppointmentAppointment> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<RelRecurringAppointmentAppointment>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelRecurringAppointmentAppointment> FindAllObjects()		
		{
			return (IEntityObjectList<RelRecurringAppointmentAppointment>) base.FindAllObjects();
		}
		
		public IEntityObjectList<RelRecurringAppointmentAppointment> ReplaceEntityList(string sSPName, params object [] args)
		{
		    // Goes through the context rather than the factory base, then casts to the typed list.
		    return (IEntityObjectList<RelRecurringAppointmentAppointment>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region Retrieval with limit

		public IEntityObjectList<RelRecurringAppointmentAppointment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);		
			return (IEntityObjectList<RelRecurringAppointmentAppointment>) FindWithLimit(limit, q);
		}	
	
			
		#endregion
	}
}
