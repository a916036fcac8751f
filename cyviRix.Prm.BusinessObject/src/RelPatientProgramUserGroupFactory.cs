/*
 * Gives typed entry points for creating, loading and querying RelPatientProgramUserGroup objects
 * within one ObjectContext, delegating to the generic table factory and casting its results.
 */
using System;

using Neo.Core;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramUserGroupFactory : ObjectFactoryTable<RelPatientProgramUserGroup>
	{
		public RelPatientProgramUserGroupFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// The single Guid key is wrapped in an array, the form the base factory takes for key
		/// values.
		/// </summary>
		public RelPatientProgramUserGroup CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to ReloadObject, so the object is fetched again by key.
		/// </summary>
		public RelPatientProgramUserGroup ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(arg0);
		}

		public RelPatientProgramUserGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<RelPatientProgramUserGroup> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// The format and parameters become a Qualifier first, which is then passed to the base
		/// Find.
		/// </summary>
		public IEntityObjectList<RelPatientProgramUserGroup> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		/// The stored procedure's result is cast, so it must come back as a list of this type.
		/// </summary>
		public IEntityObjectList<RelPatientProgramUserGroup> FetchEntityList( string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPatientProgramUserGroup>) FindStoredProcedure( sSPName, args );
		}
		
		public IEntityObjectList<RelPatientProgramUserGroup> FindAllObjects()
		{
			return (IEntityObjectList<RelPatientProgramUserGroup>) base.FindAllObjects();
		}

		public IEntityObjectList<RelPatientProgramUserGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPatientProgramUserGroup>) Context.ReplaceEntityList( sSPName, args );
		}

 		/// <summary>
 		/// At most limit objects matching the built qualifier are requested.
 		/// </summary>
 		public IEntityObjectList<RelPatientProgramUserGroup> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<RelPatientProgramUserGroup> ) FindWithLimit(limit, q);
		}
    }
}
