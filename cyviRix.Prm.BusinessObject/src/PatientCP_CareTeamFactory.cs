/*
 * Typed lookup, creation and stored-procedure access to PatientCP_CareTeam entities for one
 * ObjectContext. Each method turns a Guid key, qualifier text or a stored-procedure name into a
 * call on the ObjectFactoryTable base or on the context, and returns the result typed as
 * PatientCP_CareTeam.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data.Common;
    using Neo.Framework;

    /// <summary>
    /// Class that represents an ObjectFactory
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PatientCP_CareTeamFactory : ObjectFactoryTable<PatientCP_CareTeam>
    {
		public PatientCP_CareTeamFactory(ObjectContext context) : base(context){
		}
		public PatientCP_CareTeam CreateObject(Guid pkvalue)
		{
			// The key goes in as a one-element array because the entity has a single key column,
			// PatientCP_CareTeamUid, in PatientCP_CareTeamMap.
			return base.CreateObject(new object[]{pkvalue});
		}
		public PatientCP_CareTeam ReplaceObject(System.Guid arg0)
		{
			// Calls the base ReloadObject with the same one-element key array that CreateObject
			// and FindObject use.
			return base.ReloadObject(new object[]{arg0});
		}
		public PatientCP_CareTeam FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<PatientCP_CareTeam> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<PatientCP_CareTeam> Find(string qualifierFormat, params object[] parameters)
		{
			 // The format text and parameters become a Qualifier first, so this overload ends on
			 // the same base Find as the overload above; FindWithLimit builds its Qualifier the
			 // same way.
			 Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}    
		public IEntityObjectList<PatientCP_CareTeam> FetchEntityList(string sSPName, params object[] args)
		{
			return (base.FindStoredProcedure(sSPName, args));
		}
		public IEntityObjectList<PatientCP_CareTeam> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		public IEntityObjectList<PatientCP_CareTeam> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context, and the cast throws
			// InvalidCastException if the context returns a list of another type.
			return (IEntityObjectList<PatientCP_CareTeam>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<PatientCP_CareTeam> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			 Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			 return base.FindWithLimit(limit, q);
		}
    }
}
