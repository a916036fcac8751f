namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Factory for the construction of ViewOrderResultStatusHistory objects.
	/// </summary>
    [ExcludeFromCodeCoverage] // Remove if unit testing is desired
	public class ViewOrderResultStatusHistoryFactory : ObjectFactoryView<ViewOrderResultStatusHistory>
	{
        #region constructors

		/// <summary>
		/// Constructs a ViewOrderResultStatusHistoryFactory for the given object context.
		/// </summary>
        public ViewOrderResultStatusHistoryFactory(ObjectContext context) : base(context)
		{
		}

        #endregion

		/// <summary>
		/// Returns the <see cref="ViewOrderResultStatusHistory"/> object with the given primary key, reloaded with the values from the database.
		/// </summary>
        public ViewOrderResultStatusHistory ReplaceObject( System.Guid arg0 )
		{
            // Reloads from the database by PK, replacing any values held in memory.
            return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Returns an existing ViewOrderResultStatusHistory from the set based on the primary key, does not construct a new object.
		/// </summary>
        public ViewOrderResultStatusHistory FindObject(System.Guid arg0 )
		{
            // Searches only objects that already exist and never constructs a new one.
            return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns a <see cref="Neo.Core.IEntityObjectList{T}"/> collection of ViewOrderResultStatusHistory objects using the specified qualifier <paramref name="q"/> object to select the data from the database.
		/// </summary>
		/// <seealso cref="ViewOrderResultStatusHistory"/>
		/// <seealso cref="Qualifier"/>
		public IEntityObjectList<ViewOrderResultStatusHistory> Find( Qualifier q )
		{
			return base.Find( q );

		}

		/// <summary>
		/// Returns a <see cref="Neo.Core.IEntityObjectList{T}"/> collection of ViewOrderResultStatusHistory objects using the specified qualifier and format arguments (if any) to substitute values within the qualifier to select the data from the database.
		/// </summary>
		/// <seealso cref="ViewOrderResultStatusHistory"/>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="Qualifier.Format"/>
		public IEntityObjectList<ViewOrderResultStatusHistory> Find( string qualifierFormat, params object[] parameters )
		{
			// Substitution happens before the query, so a malformed format fails here.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
        /// <summary>
        /// Returns a <see cref="EntityObjectList{T}"/> of ViewOrderResultStatusHistory objects using the specified stored procedure name and arguments (if any).  
        /// </summary>
        /// <param name="sSPName">The case-sensitive name of the stored procedure to call.</param>
        /// <param name="args">The arguments to send to the stored procedure.</param>
        /// <returns>An EntityObjectList of 0 or more ViewOrderResultStatusHistory objects</returns>
        /// <seealso cref="Neo.Core.EntityObjectList{T}"/>
        public IEntityObjectList<ViewOrderResultStatusHistory> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return rows with this view's columns for the entities to
            // map.
            return (IEntityObjectList<ViewOrderResultStatusHistory>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a <see cref="Neo.Core.EntityObjectList{T}"/> collection of ViewOrderResultStatusHistory objects consisting of every ViewOrderResultStatusHistory object in the database.
        /// </summary>
        /// <seealso cref="ViewOrderResultStatusHistory"/>
        public IEntityObjectList<ViewOrderResultStatusHistory> FindAllObjects()
        {
            return (IEntityObjectList<ViewOrderResultStatusHistory>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns a <see cref="Neo.Core.EntityObjectList{T}"/> of ViewOrderResultStatusHistory objects using the specified stored procedure name and arguments (if any).  
        /// </summary>
        /// <param name="sSPName">The case-sensitive name of the stored procedure to call.</param>
        /// <param name="args">The arguments to send to the stored procedure.</param>
        /// <returns>An EntityObjectList of 0 or more ViewOrderResultStatusHistory objects</returns>
        /// <seealso cref="Neo.Core.EntityObjectList{T}"/>
        public IEntityObjectList<ViewOrderResultStatusHistory> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context, so the result replaces matching entities already loaded
            // there.
            return (IEntityObjectList<ViewOrderResultStatusHistory>)this.Context.ReplaceEntityList(sSPName, args);
        }
	}
}
