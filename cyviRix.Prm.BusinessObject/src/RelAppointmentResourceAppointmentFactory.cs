/*
 * Gives callers a typed front end for creating, loading and querying
 * RelAppointmentResourceAppointment entities in one ObjectContext. Each method hides the base
 * member with new and casts the untyped result of the matching ObjectFactoryTable or context call.
 * A cast throws InvalidCastException if the returned object is not of the expected type.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// This object represents the Factory you use to create, load or find a RelAppointmentResourceAppointment.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAppointmentResourceAppointmentFactory : ObjectFactoryTable<RelAppointmentResourceAppointment>
	{
		public RelAppointmentResourceAppointmentFactory(ObjectContext context) : base(context) { }

		new public RelAppointmentResourceAppointment CreateObject(System.Guid pkvalue)
		{
			// for single column PKs
			return (RelAppointmentResourceAppointment)base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Delegates to base.ReloadObject for the given key.
		/// </summary>
		new public RelAppointmentResourceAppointment ReplaceObject(System.Guid arg0)
		{
			return (RelAppointmentResourceAppointment)base.ReloadObject(arg0);
		}
		new public RelAppointmentResourceAppointment FindObject(System.Guid arg0)
		{
			return (RelAppointmentResourceAppointment)base.FindObject(arg0);
		}

		new public IEntityObjectList<RelAppointmentResourceAppointment> Find(Qualifier q)
		{
			return (IEntityObjectList<RelAppointmentResourceAppointment>) base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same
		/// base.Find as the Qualifier overload.
		/// </summary>
		new public IEntityObjectList<RelAppointmentResourceAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAppointmentResourceAppointment>) base.Find(q);
		}

		new public IEntityObjectList<RelAppointmentResourceAppointment> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through base.FindStoredProcedure, passing args in
			// order.
			return (IEntityObjectList<RelAppointmentResourceAppointment>) base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<RelAppointmentResourceAppointment> FindAllObjects()
		{
			return (IEntityObjectList<RelAppointmentResourceAppointment>) base.FindAllObjects();
		}

		new public IEntityObjectList<RelAppointmentResourceAppointment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than the factory base, unlike
			// FetchEntityList, which uses base.FindStoredProcedure.
			return (IEntityObjectList<RelAppointmentResourceAppointment>)Context.ReplaceEntityList(sSPName, args);
		}
		new public IEntityObjectList<RelAppointmentResourceAppointment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit is passed unchanged to base.FindWithLimit together with the formatted
			// Qualifier.
			return (IEntityObjectList<RelAppointmentResourceAppointment>) base.FindWithLimit(limit, q);
		}
	}
}
