using System;
using System.Data.SqlTypes;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelHospitalRoundProviderFactory : ObjectFactoryTable<RelHospitalRoundProvider>
	{
		public RelHospitalRoundProviderFactory(ObjectContext context) : base(context) 
		{
		}

		/// <summary>
		/// Creates a new record with the given key rather than a generated one.
		/// </summary>
		public RelHospitalRoundProvider CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public RelHospitalRoundProvider ReplaceObject(System.Guid arg0)
		{
			// Reloads the record with this key, replacing the copy held in memory.
			return ReloadObject(arg0);
		}
		
		public RelHospitalRoundProvider FindObject(System.Guid arg0)
		{
			// The cast to Object picks the base overload instead of calling this method again.
			return FindObject((Object)arg0);
		}
        /// <summary>
        /// Finds all the RelHospitalRoundProviders that satisfy the test defined by the qualifier.
        /// </summary>
        public IEntityObjectList<RelHospitalRoundProvider> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds all the RelHospitalRoundProviders that satisfy the test defined by the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">A format string used to construct the <see cref="Qualifier"/>.  The format parameters {0},{1},... can be used to include parameter values.</param>
        /// <param name="parameters">The parameters to be included in the qualifier.</param>
        /// <returns>The RelHospitalRoundProviders in an <see cref="IEntityObjectList"/>.</returns>
        public IEntityObjectList<RelHospitalRoundProvider> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are placed into the qualifier through the format placeholders, not
            // concatenated into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
	    
        public IEntityObjectList<RelHospitalRoundProvider> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure and casts its result to the typed list.
            return (IEntityObjectList<RelHospitalRoundProvider>) FindStoredProcedure(sSPName, args);
        }
        /// <summary>
		/// Finds all RelHospitalRoundProvider objects that are in memory.
		/// </summary>
		/// <returns>An IList containing the RelHospitalRoundProviders that were found.</returns>
		public IEntityObjectList<RelHospitalRoundProvider> FindAllObjects()
		{
            // Returns only records already held in memory; nothing is loaded.
            return (IEntityObjectList<RelHospitalRoundProvider>) base.FindAllObjects();
		}


        /// <summary>
		/// Runs the given stored procedure.
		/// </summary>
        /// <param name="sSPName">The base name of the stored procedure.</param>
        /// <param name="args">The arguments for the procedure.</param>
        /// <returns>An <see cref="IList"/> containing the <see cref="RelHospitalRoundProvider"/> objects returned by the procedure.</returns>
        public IEntityObjectList<RelHospitalRoundProvider> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's replace path, so rows
            // returned replace the in-memory copies.
            return (IEntityObjectList<RelHospitalRoundProvider>) Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Finds RelHospitalRoundProviders that satisfy the qualifierFormat string using at most the specified number of records.
        /// </summary>
        /// <param name="limit">The maximum number of objects to load.</param>
        /// <param name="qualifierFormat">A format string used to construct the <see cref="Qualifier"/>.  The format parameters {0},{1},... can be used to include parameter values.</param>
        /// <param name="parameters">The parameters to be included in the qualifier.</param>
        public IEntityObjectList<RelHospitalRoundProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many records are loaded.
            return (IEntityObjectList<RelHospitalRoundProvider>) FindWithLimit(limit, q);
        }        }
}
