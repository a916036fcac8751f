namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Factory for RelObservationItemDxTileConfiguration objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelObservationItemDxTileConfigurationFactory : ObjectFactoryTable<RelObservationItemDxTileConfiguration> 
    {
        public RelObservationItemDxTileConfigurationFactory(ObjectContext context) : base(context){}


		/// <summary>
        /// Creates and returns the RelObservationItemDxTileConfiguration.
        /// </summary>
        /// <param name="pkvalue"></param>
        /// <returns></returns>
		public RelObservationItemDxTileConfiguration CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array to match the single-column primary key.
            return base.CreateObject(new object[]{pkvalue});
        }


		/// <summary>
		/// Reloads and returns the RelObservationItemDxTileConfiguration.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelObservationItemDxTileConfiguration ReplaceObject(System.Guid arg0)
		{
			// Reloads the row from the database by key, replacing the cached copy.
			return (RelObservationItemDxTileConfiguration) base.ReloadObject(new object[]{arg0});
		}


		/// <summary>
		/// Finds and returns the RelObservationItemDxTileConfiguration.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelObservationItemDxTileConfiguration FindObject(System.Guid arg0)
		{
			// Searches by primary key only.
			return (RelObservationItemDxTileConfiguration)FindObject(new object[]{arg0});
		}
        /// <summary>
        /// returns a read only IEntityObjectList based on the passed in qualifier.
        /// </summary>
        /// <param name="q"></param>
        public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)base.Find(q);
        }
        /// <summary>
        /// returns a read only IEntityObjectList based on the passed in qualifier.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // Values are bound to the :1, :2 placeholders in order instead of being spliced into
            // the text.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);                 
            return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)base.Find(q);
        }


        /// <summary>
		/// Performs the stored procedure and returns a Read Only IEntityObjectList or Entity List.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
        /// <returns></returns>
		public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return rows shaped like this table, or the cast to this typed
			// list fails.
			return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)this.FindStoredProcedure(sSPName, args);
		}




/// <summary>
/// returns a read only IEntityObjectList of all the records in the database table.
/// </summary>
    public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> FindAllObjects()
    {
        return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)base.FindAllObjects();
    }

		/// <summary>
        /// Performs the stored procedure and Replace Entity.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)this.Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // At most limit rows are returned; which rows they are is up to the base query.
            return (Neo.Core.IEntityObjectList<RelObservationItemDxTileConfiguration>)base.FindWithLimit(limit, q);
        }



    }
}
