/*
 * Gives typed access to PatientCP_GoalHistory records in an ObjectContext. Each method packs its
 * single Guid key or its query arguments into the form the generic ObjectFactoryTable base
 * expects, and casts the base's result back to PatientCP_GoalHistory or its list type where
 * needed. Only ReplaceEntityList skips the base and goes through the context.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_GoalHistoryFactory : ObjectFactoryTable<PatientCP_GoalHistory> 
	{
		public PatientCP_GoalHistoryFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The key is wrapped in a one-element object array because the base methods take keys that
		/// way; the as-cast gives null instead of throwing if the base returns another type.
		/// </summary>
		public PatientCP_GoalHistory CreateObject(System.Guid pkvalue)
		{
			return  base.CreateObject( new object[] { pkvalue} ) as PatientCP_GoalHistory;
		}
		/// <summary>
		/// This calls the base ReloadObject, not a create, using the same one-element key array as
		/// CreateObject.
		/// </summary>
		public PatientCP_GoalHistory ReplaceObject( System.Guid @pkvalue)
		{
			return base.ReloadObject( new object[] { pkvalue } ) as PatientCP_GoalHistory;
		}
		public PatientCP_GoalHistory FindObject(System.Guid @pkvalue)
		{
			return FindObject(new object[] { @pkvalue });
		}

		public IEntityObjectList<PatientCP_GoalHistory> Find(Qualifier q)
		{
			return base.Find( q);
		}

		/// <summary>
		/// Qualifier.Format first turns the format string and parameters into a Qualifier, so this
		/// behaves like Find(Qualifier) once that is built.
		/// </summary>
		public IEntityObjectList<PatientCP_GoalHistory> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		public IEntityObjectList<PatientCP_GoalHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<PatientCP_GoalHistory>; 
		}
		public IEntityObjectList<PatientCP_GoalHistory> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<PatientCP_GoalHistory>;
		}
		public IEntityObjectList<PatientCP_GoalHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other queries, this goes through the shared Context rather than this
			// factory's base, passing the name and arguments on; a result that is not a
			// PatientCP_GoalHistory list comes back as null.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<PatientCP_GoalHistory>;
		}
        /// <summary>
        /// limit is handed to the base unchanged; the qualifier is built the same way as in
        /// Find(string, params object[]).
        /// </summary>
        public IEntityObjectList<PatientCP_GoalHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, q) as IEntityObjectList<PatientCP_GoalHistory>;
        }
	}
}
