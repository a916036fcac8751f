using System;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ListAdminDrugFundingSourceFactory class
	/// <summary>
	/// Typed factory for ListAdminDrugFundingSource; every method forwards to the Neo base factory
	/// or context and only narrows the result type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListAdminDrugFundingSourceFactory : ObjectFactoryTable<ListAdminDrugFundingSource>
	{

		public ListAdminDrugFundingSourceFactory(
			ObjectContext	 context) : base(context)
		{
		}

		/// <summary>
        /// Creates an ListAdminDrugFundingSource.
        /// </summary>
        /// <param name="pkvalue">Type Guid</param>
        /// <returns>An ListAdminDrugFundingSource object.</returns>
        public ListAdminDrugFundingSource CreateObject(System.Guid pkvalue)
		{
			// New objects go through the base constructor, which fills DisplayOrder, UserDefined,
			// Inactive and LastModifiedDate defaults.
			return base.CreateObject(pkvalue);
		}



		/// <summary>
		/// This method will replace the entity that is held in the EntityObjectLock with a new object retrieved from the database.
		/// </summary>
		/// <param name="arg0">Type Guid</param>
		/// <returns>An EntityObject object.</returns>
		public ListAdminDrugFundingSource ReplaceObject(System.Guid arg0)
		{
			// Goes through ReloadObject, so the row is fetched again from the database instead of
			// being served from the identity map.
			return base.ReloadObject(arg0);
		}

        // Finds objects by their primary key.

        /// <param name="arg0">Type Guid</param>
        /// <returns>An ListAdminDrugFundingSource object.</returns>
        public ListAdminDrugFundingSource FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <param name="q">A Qualifier Statement</param>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <param name="qualifierFormat">A string that contains the SQL where clause</param>
		/// <param name="parameters">A list of Parameters</param>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound through the qualifier format rather than pasted into the where
			// clause text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
        /// This function will retrieve all objects from the database
        /// that meet the conditions of the stored procedure.
        /// </summary>
        /// <param name="sSPName">Name of the Stored Procedure</param>
        /// <param name="args">List of parameters</param>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> FetchEntityList(string sSPName, params Object[] args)
        {
            // The "as" cast yields null rather than throwing when the procedure result is not a
            // ListAdminDrugFundingSource list.
            return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListAdminDrugFundingSource>;
        }

		/// <summary>
		/// This method will retrive all ListAdminDrugFundingSource from the database.
		/// </summary>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
		public IEntityObjectList<ListAdminDrugFundingSource> FindAllObjects()
		{
			// The "as" cast yields null when the base result is not a ListAdminDrugFundingSource
			// list.
			return base.FindAllObjects() as IEntityObjectList<ListAdminDrugFundingSource>;
		}
		
		/// <summary>
        /// This function will retrieve all objects that meet the conditions of the stored procedure
        /// and store them in the identity map.  If a non-dirty version of the entity exists in the identity
        /// map already, that object will be replaced with the version that is returned from
        /// the database.  At no point will a dirty entity be replaced by another object.
        /// </summary>
        /// <param name="sSPName">Name of the Stored Procedure</param>
        /// <param name="args">List of parameters</param>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes through the context rather than this factory, so dirty entities in the identity
			// map are kept rather than replaced.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListAdminDrugFundingSource>;
		}

		/// <param name="limit">The maximum number of records the query should return.</param>
        /// <param name="qualifierFormat">A string that contains the SQL where clause</param>
		/// <param name="parameters">A list of Parameters</param>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit applies to the qualified query; the cast yields null if the base result is
			// another list type.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListAdminDrugFundingSource>;
		}

	}
	#endregion
}
