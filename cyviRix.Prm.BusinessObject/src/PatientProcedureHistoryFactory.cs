/*
 * Gives typed access to PatientProcedureHistory objects by passing each call to the
 * ObjectFactoryTable base, or to its context, and casting the untyped result back. A single Guid
 * key is wrapped in a one-element object array, because the base methods take key values as
 * arrays.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientProcedureHistoryFactory : ObjectFactoryTable<PatientProcedureHistory>
	{
		public PatientProcedureHistoryFactory(ObjectContext context) : base(context)
		{
		}

		public PatientProcedureHistory CreateObject(System.Guid pkvalue) 
		{
			// The key becomes the only element of the key array; the direct cast throws
			// InvalidCastException if the base returns some other non-null type.
			return (PatientProcedureHistory)base.CreateObject(new object[] { pkvalue });
		}

		public PatientProcedureHistory ReplaceObject(System.Guid arg0)
		{
			// Despite the Replace name, this calls base.ReloadObject with the key.
			return (PatientProcedureHistory)base.ReloadObject(new object[] { arg0 });
		}

		public PatientProcedureHistory FindObject(System.Guid arg0)
		{
			return (PatientProcedureHistory)base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<PatientProcedureHistory> Find(Qualifier q) 
		{
			return (IEntityObjectList<PatientProcedureHistory>)base.Find( q );
		}

		public IEntityObjectList<PatientProcedureHistory> Find(string qualifierFormat, params object[] parameters) 
		{
			// Builds a Qualifier from the format string and its parameters, then uses the same
			// base.Find as the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientProcedureHistory>)base.Find (q);
		}

		public IEntityObjectList<PatientProcedureHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientProcedureHistory>)(base.FindStoredProcedure(sSPName, args));
		}

		public IEntityObjectList<PatientProcedureHistory> FindAllObjects() 
		{
			return (IEntityObjectList<PatientProcedureHistory>)base.FindAllObjects();
		}

		public new IEntityObjectList<PatientProcedureHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through base.Context rather than the factory base; the new modifier hides an
			// inherited member of the same name.
			return (IEntityObjectList<PatientProcedureHistory>)(base.Context.ReplaceEntityList(sSPName, args));
		}

		public IEntityObjectList<PatientProcedureHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged to base.FindWithLimit along with the formatted
			// qualifier.
			return (IEntityObjectList<PatientProcedureHistory>)base.FindWithLimit (limit, q);
		}
	} // class PatientProcedureHistoryFactory
} // namespace cyviRix.Prm.BusinessObject
