using System;
using System.Runtime.ExceptionServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Client application creates factory <see cref="ViewPatientCCMCPO"/> objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewPatientCCMCPOFactory : ObjectFactoryView<ViewPatientCCMCPO>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="context"></param>
        public ViewPatientCCMCPOFactory(ObjectContext context) : base(context)
        {
		}

		#region CreateObject


		/// <summary>
		/// Replace an instance of the <see cref="ViewPatientCCMCPO"/> business object based on search criteria.
		/// </summary>
		/// <returns>a <see cref="ViewPatientCCMCPO"/> instance</returns>
		public ViewPatientCCMCPO ReplaceObject(
			System.Guid arg0)
		{
			// Reloads the row with this key from the view into the context, replacing any cached
			// copy. The key is the single PatientCareManagementUid.
			return ReloadObject(new object[] { arg0 });
		}


		#endregion CreateObject

		#region FindObject


		/// <summary>
		/// Find a single <see cref="ViewPatientCCMCPO"/> instance by key.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>
		/// If an instance with the given key is found, return it.  If there is no <see cref="ViewPatientCCMCPO"/> with the given key, return null.
		/// </returns>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public ViewPatientCCMCPO FindObject(System.Guid arg0)
		{
			// Looks up by the single primary key. Returns null when no row matches.
			return base.FindObject(new object[] { arg0 } );
		}

		#endregion FindObject

		#region Find

		/// <summary>
		/// Find all existing <see cref="ViewPatientCCMCPO"/> items that match the given criteria.  This method does not return objects that are only ready for creation on the backend datastore.
		/// </summary>
		/// <param name="q"></param>
		/// <returns>a list of business objects as defined by the qualifier criteria.</returns>
		public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all <see cref="ViewPatientCCMCPO"/> items that match the given criteria.  This method does not return objects that are only ready for creation on the backend datastore.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>a list of business objects as defined by the qualifier criteria.</returns>
		/// <remarks>qualifierFormat should use the constants 'PatientCareManagementUid', 'PatientUid', 'PatientName', 'Location', 'EffectiveDate', 'ExpirationDate', 'Notes' and 'CareTypeUid' instead of hardcoded variables.</remarks>
		public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> Find(string qualifierFormat, params object[] parameters)
        {
			// The format string and parameters are turned into a Qualifier before the query.
			// Property names inside the format must match the column names in
			// ViewPatientCCMCPOMap.
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Run a SQL stored procedure to return a collection of <see cref="ViewPatientCCMCPO"/> business entities.  This method is useful if you have defined a particular SP to use for readonly list queries.
        /// </summary>
        /// <param name="sSPName">name of the stored procedure to call.</param>
        /// <param name="args">arguments to send to the stored procedure.</param>
        /// <returns>collection of <see cref="ViewPatientCCMCPO"/> business entities.</returns>
        /// <exception cref="System.ArgumentException">thrown if the stored procedure returns a different primary key than this persistent type.</exception>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure's result set must carry this view's primary key. A different key
            // raises ArgumentException, as documented above.
            return (Neo.Core.IEntityObjectList<ViewPatientCCMCPO>)(object)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Get a readonly collection of all <see cref="ViewPatientCCMCPO"/> objects from the local cache.
        /// </summary>
        /// <returns>all <see cref="ViewPatientCCMCPO"/> business objects in the current context.</returns>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> FindAllObjects()
        {
			// Returns only what is already loaded in this context and does not query the database.
			return (Neo.Core.IEntityObjectList<ViewPatientCCMCPO>)(object)base.FindAllObjects();
        }

		#endregion Find

		#region Unique Indexes

        #endregion Unique Indexes

        #region ReplaceEntityList

        /// <summary>
        /// Execute a stored procedure and replace the result into the context.
        /// </summary>
        /// <param name="sSPName">name of the stored procedure to call.</param>
        /// <param name="args">arguments to send to the stored procedure.</param>
        /// <returns>collection of <see cref="ViewPatientCCMCPO"/> business entities.</returns>
        /// <exception cref="System.ArgumentException">thrown if the stored procedure returns a different primary key than this persistent type.</exception>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The results are merged into the context, replacing cached rows that have the same
            // keys.
            return (Neo.Core.IEntityObjectList<ViewPatientCCMCPO>)(object)Context.ReplaceEntityList(sSPName, args);
        }

        #endregion ReplaceEntityList
    }
}
