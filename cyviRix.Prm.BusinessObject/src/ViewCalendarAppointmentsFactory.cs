/*
 * Provides typed entry points for loading ViewCalendarAppointments objects through an
 * ObjectContext. Each method hands off to the generic view factory or the context and casts the
 * result to the appointment list type. The key methods take the single Guid key, AppointmentUid.
 */
using System;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewCalendarAppointmentsFactory

	[ExcludeFromCodeCoverage]
	public class ViewCalendarAppointmentsFactory : ObjectFactoryView<ViewCalendarAppointments>
	{
		#region Constructors


		/// <param name="context">The context.</param>
		public ViewCalendarAppointmentsFactory(ObjectContext context) : base(context) { }
		#endregion

		#region Find Methods

		#region GetByKeys
		/// <summary>
		/// Reloads the object with this key through the base ReloadObject, rather than returning a
		/// copy that is already cached.
		/// </summary>
		public ViewCalendarAppointments ReplaceObject(Guid arg0) { return base.ReloadObject(arg0); }
		public ViewCalendarAppointments FindObject(Guid arg0) { return base.FindObject(arg0); }
		#endregion


		#region Find
		/// <param name="q">The q.</param>
		new public IEntityObjectList<ViewCalendarAppointments> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		new public IEntityObjectList<ViewCalendarAppointments> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its arguments before running the same
			// search as the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList
		/// <summary>
		/// Returns the list of entity objects produced by a stored procedure.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		public IEntityObjectList<ViewCalendarAppointments> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's rows must map to this view, or the cast to the appointment
			// list fails.
			return (IEntityObjectList<ViewCalendarAppointments>)FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewCalendarAppointments> FindAllObjects()
		{
			return (IEntityObjectList<ViewCalendarAppointments>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewCalendarAppointments> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory base, with the same stored-procedure
			// name and arguments as FetchEntityList.
			return (IEntityObjectList<ViewCalendarAppointments>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#endregion
	}

	#endregion
}
