/*
 * A typed factory for the goal-to-intervention link entity. It wraps the base table factory's
 * methods, which take the key as an object array, in Guid-keyed overloads. It casts the generic
 * list results to the entity's list type.
 */
using System;
using System.Data.SqlClient;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_InterventionFactory : Neo.Framework.ObjectFactoryTable<RelPatientCP_Goal_PatientCP_Intervention>
	{
		public RelPatientCP_Goal_PatientCP_InterventionFactory(ObjectContext context) : base(context) {}

		// GetNewObject's
		public RelPatientCP_Goal_PatientCP_Intervention CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single Guid key
			// column.
			return base.CreateObject( new object[] { pkvalue } );
		}
		// Reload Object's
		public RelPatientCP_Goal_PatientCP_Intervention ReplaceObject(Guid arg0)
		{
			// Despite its name, this calls ReloadObject with the given key.
			return base.ReloadObject( new object[] { arg0} );
		}
		// FindObject's
		public new RelPatientCP_Goal_PatientCP_Intervention FindObject(Guid arg0)
		{
			return base.FindObject( new object[] { arg0} );
		}

        public new IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> Find(Qualifier q) => base.Find(q);

        public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters before running the
			// base Find.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> FetchEntityList( string sSPName, params object[] args)
		{
			// The base result is cast to the typed list interface; if the returned list does not
			// implement it, the cast throws.
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>)base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> FindAllObjects() => base.FindAllObjects();

        public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> ReplaceEntityList(string sSPName, params object[] args)
		{
		   // Goes through the context rather than the base factory.
		   return (IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>)base.FindWithLimit( limit, q );
		}
    }
}
