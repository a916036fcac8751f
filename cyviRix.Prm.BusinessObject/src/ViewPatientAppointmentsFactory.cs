/*
 * Finds and reloads ViewPatientAppointments entities for one ObjectContext: by the two-part key,
 * by a qualifier, or through a named stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Factory that manages ViewPatientAppointments instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientAppointmentsFactory : ObjectFactoryView<ViewPatientAppointments>
	{

		#region Constructors

		public ViewPatientAppointmentsFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Find Methods
		
		/// <summary>
		/// Passes the key to the base ReloadObject as AppointmentUid then PatientUid, the order of
		/// the map's primary-key columns. Swapping the arguments looks up a different key.
		/// </summary>
		public ViewPatientAppointments ReplaceObject(  System.Guid arg0, System.Guid arg1 )
		{
			return base.ReloadObject(new object[]{arg0,arg1});
		}

		/// <summary>
		/// Looks up the entity by the same two-part key, in the same AppointmentUid, PatientUid
		/// order.
		/// </summary>
		public ViewPatientAppointments FindObject( System.Guid arg0, System.Guid arg1 )
		{
			return FindObject(new object[]{arg0,arg1});
		}
		
		public IEntityObjectList<ViewPatientAppointments> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The result is cast with as, so a list of another type comes back as null instead of
		/// throwing.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> FetchEntityList(string sSPName, params object[] args)
		{
			return this.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewPatientAppointments>;
		}

		public IEntityObjectList<ViewPatientAppointments> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewPatientAppointments>;
		}

		public IEntityObjectList<ViewPatientAppointments> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base factory; the same as cast applies.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewPatientAppointments>;
		}

		#endregion

		#region Overrides

		#endregion

	}
}
