/*
 * Gives typed access to RelChargeTicketDiagnosis objects within an ObjectContext. Key-based
 * methods wrap the single Guid in a one-element object array. Format-based methods first build a
 * Qualifier from the format string and its parameters. Each call then passes on to the generic
 * base lookup, reload, query, limit or stored-procedure call, or to the context.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelChargeTicketDiagnosisFactory : ObjectFactoryTable<RelChargeTicketDiagnosis>
	{
		public RelChargeTicketDiagnosisFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The Guid becomes the only element of the key array, matching the single primary-key
		/// column the map declares.
		/// </summary>
		public RelChargeTicketDiagnosis CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		public RelChargeTicketDiagnosis ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public RelChargeTicketDiagnosis FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<RelChargeTicketDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format turns the format and parameters into a Qualifier, then the same base
		/// Find as the Qualifier overload runs.
		/// </summary>
		public IEntityObjectList<RelChargeTicketDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<RelChargeTicketDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelChargeTicketDiagnosis> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		public IEntityObjectList<RelChargeTicketDiagnosis> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// This call goes to the context rather than the base table, so the result is cast,
			// which throws if another list type comes back.
			return (IEntityObjectList<RelChargeTicketDiagnosis>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelChargeTicketDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);

			return FindWithLimit(limit, qualifier);
		}

	}
}
