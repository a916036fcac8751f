/*
 * Typed entry point for creating, reloading and querying ClinicCenterChargeTicketDiagnosis objects
 * in one ObjectContext. Each method wraps its arguments the way the base ObjectFactoryTable
 * expects: a single Guid key becomes a one-element array, and a format string becomes a Qualifier.
 * Results are then cast to the typed object or typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketDiagnosisFactory : ObjectFactoryTable<ClinicCenterChargeTicketDiagnosis>
	{
		public ClinicCenterChargeTicketDiagnosisFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The one-element array matches the single Guid primary key.
		/// </summary>
		public ClinicCenterChargeTicketDiagnosis CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Goes through ReloadObject with the key rather than CreateObject.
		/// </summary>
		public ClinicCenterChargeTicketDiagnosis ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}

		public ClinicCenterChargeTicketDiagnosis FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the filter from the format string and its parameters before
			// the query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<ClinicCenterChargeTicketDiagnosis>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<ClinicCenterChargeTicketDiagnosis>) base.FindAllObjects();
		}

		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the factory.
			return (IEntityObjectList<ClinicCenterChargeTicketDiagnosis>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Builds the filter the same way as Find, then caps the results at limit.
			return (IEntityObjectList<ClinicCenterChargeTicketDiagnosis>) FindWithLimit(limit, q);
		}
	}
}
