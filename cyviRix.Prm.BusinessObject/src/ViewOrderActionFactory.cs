namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Factory for the construction of ViewOrderAction objects.
	/// </summary>
    [ExcludeFromCodeCoverage] // Remove if unit testing is desired
	public class ViewOrderActionFactory : ObjectFactoryView<ViewOrderAction>
	{
        #region constructors

		/// <summary>
		/// Constructs a ViewOrderActionFactory for the given object context.
		/// </summary>
        public ViewOrderActionFactory(ObjectContext context) : base(context)
		{
		}

        #endregion

		/// <summary>
		/// Returns the <see cref="ViewOrderAction"/> object with the given primary key, reloaded with the values from the database.
		/// </summary>
        public ViewOrderAction ReplaceObject( System.Guid arg0 )
		{
            // Despite the name, this reloads the object from the database. Values held in memory
            // for that key are replaced by the stored ones.
            return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Returns an existing ViewOrderAction from the set based on the primary key, does not construct a new object.
		/// </summary>
        public ViewOrderAction FindObject(System.Guid arg0 )
		{
            // Per the summary above, this looks only among existing objects and never constructs a
            // new one.
            return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns a <see cref="Neo.Core.IEntityObjectList{T}"/> collection of ViewOrderAction objects using the specified qualifier <paramref name="q"/> object to select the data from the database.
		/// </summary>
		/// <seealso cref="ViewOrderAction"/>
		/// <seealso cref="Qualifier"/>
		public IEntityObjectList<ViewOrderAction> Find( Qualifier q )
		{
			return base.Find( q );

		}

		/// <summary>
		/// Returns a <see cref="Neo.Core.IEntityObjectList{T}"/> collection of ViewOrderAction objects using the specified qualifier and format arguments (if any) to substitute values within the qualifier to select the data from the database.
		/// </summary>
		/// <seealso cref="ViewOrderAction"/>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="Qualifier.Format"/>
		public IEntityObjectList<ViewOrderAction> Find( string qualifierFormat, params object[] parameters )
		{
			// The format arguments are substituted before any query runs. A malformed qualifier
			// therefore fails here, not in the database call.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
        /// <summary>
        /// Returns a <see cref="EntityObjectList{T}"/> of ViewOrderAction objects using the specified stored procedure name and arguments (if any).  
        /// </summary>
        /// <param name="sSPName">The case-sensitive name of the stored procedure to call.</param>
        /// <param name="args">The arguments to send to the stored procedure.</param>
        /// <returns>An EntityObjectList of 0 or more ViewOrderAction objects</returns>
        /// <seealso cref="Neo.Core.EntityObjectList{T}"/>
        public IEntityObjectList<ViewOrderAction> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped like this view's columns.
            return (IEntityObjectList<ViewOrderAction>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a <see cref="Neo.Core.EntityObjectList{T}"/> collection of ViewOrderAction objects consisting of every ViewOrderAction object in the database.
        /// </summary>
        /// <seealso cref="ViewOrderAction"/>
        public IEntityObjectList<ViewOrderAction> FindAllObjects()
        {
            return (IEntityObjectList<ViewOrderAction>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns a <see cref="Neo.Core.EntityObjectList{T}"/> of ViewOrderAction objects using the specified stored procedure name and arguments (if any).  
        /// </summary>
        /// <param name="sSPName">The case-sensitive name of the stored procedure to call.</param>
        /// <param name="args">The arguments to send to the stored procedure.</param>
        /// <returns>An EntityObjectList of 0 or more ViewOrderAction objects</returns>
        /// <seealso cref="Neo.Core.EntityObjectList{T}"/>
        public IEntityObjectList<ViewOrderAction> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than this factory, so the result replaces entities
            // already held in the context.
            return (IEntityObjectList<ViewOrderAction>)this.Context.ReplaceEntityList(sSPName, args);
        }
	}
}
