using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelHMRuleDiseaseFactory
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDiseaseFactory : ObjectFactoryTable<RelHMRuleDisease>
	{
		public RelHMRuleDiseaseFactory(ObjectContext context) : base(context) {}

		public RelHMRuleDisease CreateObject(System.Guid pkvalue)
		{
			// The key is passed as a one-element array because the base takes composite keys.
			return base.CreateObject(new object[] { pkvalue });
		}

		public RelHMRuleDisease ReplaceObject( System.Guid arg0 )
		{
			// Reloads the object for that key from the store rather than returning the cached
			// copy.
			return base.ReloadObject( new object[] { arg0 });
		}

		public RelHMRuleDisease FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<RelHMRuleDisease> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		///  Find with Qualifier Format and parameters
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string format</param>
		/// <param name="parameters">An array of parameters to replace the parameter placeholders in qualifierFormat with</param>
		/// <returns>Return the results as an IEntityObjectList of type T</returns>
		public IEntityObjectList<RelHMRuleDisease> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the placeholders in qualifierFormat when the Qualifier is built.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);

			return base.Find(q);
		}

        public IEntityObjectList<RelHMRuleDisease> FetchEntityList(string sSPName, params Object[] args)
        {
            // The stored procedure must return rows shaped like RelHMRuleDisease, or the cast
            // fails.
            return (IEntityObjectList<RelHMRuleDisease>)base.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Find all objects (if any) from DB
		/// </summary>
		/// <returns>A list of object fetched from DB</returns>
        public IEntityObjectList<RelHMRuleDisease> FindAllObjects()
        {
            return (IEntityObjectList<RelHMRuleDisease>)base.FindAllObjects();
        }

        public IEntityObjectList<RelHMRuleDisease> ReplaceEntityList( string sSPName, params Object[] args )
        {
            // Goes through the context and replaces already loaded objects with the procedure's
            // results.
            return (IEntityObjectList<RelHMRuleDisease>)Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		///  Find with Qualifier Format and parameters
		/// </summary>
		/// <param name="limit">How many row to fetch</param>
		/// <param name="qualifierFormat">Qualifier string format</param>
		/// <param name="parameters">An array of parameters to replace the parameter placeholders in qualifierFormat with</param>
		/// <returns>Return the results as an IEntityObjectList of RelHMRuleDisease objects</returns>
		public IEntityObjectList<RelHMRuleDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);

			// At most limit rows are returned for the qualifier.
			return (IEntityObjectList<RelHMRuleDisease>)base.FindWithLimit(limit, q);
		}
	}
	#endregion RelHMRuleDiseaseFactory
}
