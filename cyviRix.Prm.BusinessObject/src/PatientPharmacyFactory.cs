/*
 * Gives typed access to PatientPharmacy lookups by calling the generic ObjectFactoryTable methods
 * and casting their results to PatientPharmacy lists. Single-key methods wrap the Guid in a
 * one-element array, matching the table's one key column. The string overloads build a Qualifier
 * from a format and parameters before delegating.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientPharmacyFactory : Neo.Framework.ObjectFactoryTable<PatientPharmacy>
	{
		public PatientPharmacyFactory(ObjectContext context) : base (context)
		{
		}

		public PatientPharmacy CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Goes through ReloadObject rather than FindObject, so the object is fetched again by key.
		/// </summary>
		public PatientPharmacy ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public PatientPharmacy FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public Neo.Core.IEntityObjectList<PatientPharmacy> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the qualifier first and then uses the same base Find as the Qualifier overload.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored procedure result is cast to the typed list, so a procedure returning rows of
		/// another entity type fails at this cast.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<PatientPharmacy>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<PatientPharmacy> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<PatientPharmacy>)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<PatientPharmacy> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<PatientPharmacy>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed unchanged to the base FindWithLimit together with the formatted
		/// qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<PatientPharmacy>)base.FindWithLimit(limit, q);
		}
	}
}
