namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    #region ListEligibilityServiceTypeFactory
    /// <summary>
    /// Represents a factory for getting instances of ListEligibilityServiceType with out calling the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEligibilityServiceTypeFactory : ObjectFactoryTable<ListEligibilityServiceType>   
    {
        /// <summary>
        /// Constructs a ListEligibilityServiceTypeFactory.
        /// </summary>
        /// <param name="context">The ObjectContext.</param>
        public ListEligibilityServiceTypeFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Creates a new instance of a ListEligibilityServiceType.
        /// </summary>
        /// <returns>A new instance of a ListEligibilityServiceType.</returns>
        public ListEligibilityServiceType CreateObject(System.Guid pkvalue)
        {
			// The key is supplied by the caller here, even though the map also supplies a new-Guid
			// key initializer.
			return base.CreateObject(pkvalue);			
        }
        
		/// <summary>
        /// Replaces an existing instance of a ListEligibilityServiceType, attached to the context, from the database.
        /// </summary>
        /// <param name="arg0">EligibilityServiceTypeUid</param>
        /// <returns>A replaced instance of the ListEligibilityServiceType.</returns>
		public ListEligibilityServiceType ReplaceObject(System.Guid arg0)
        {
			// This maps to ReloadObject, so the instance already in the context is refreshed from
			// the database rather than a second copy being created.
			return base.ReloadObject(arg0);
		}
        
		/// <summary>
        /// Finds and instance of a ListEligibilityServiceType on the ListEligibilityServiceType.
        /// </summary>
        /// <returns>An instance of a ListEligibilityServiceType or null if it is not found.</returns>
        public ListEligibilityServiceType FindObject(System.Guid arg0)
        {
			// This returns null when no ListEligibilityServiceType has this key.
			return base.FindObject(arg0);			
		}

        /// <summary>
        /// Executes an ad hoc qualifier against the database.
        /// </summary>
        /// <param name="q">A Qualifier</param>
        /// <returns>An EntityObjectList of ListEligibilityServiceType objects.</returns>
        public IEntityObjectList<ListEligibilityServiceType> Find(Neo.Core.Qualifier q)
        {
			return base.Find(q);
		}

        /// <summary>
        /// Executes an ad hoc query against the database.
        /// </summary>
        /// <param name="qualifierFormat">the query string</param>
        /// <param name="parameters">parameters</param>
        /// <returns>An EntityObjectList of ListEligibilityServiceType objects.</returns>
        public IEntityObjectList<ListEligibilityServiceType> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier first, so this
            // overload runs the same query path as Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            
			return base.Find(q);
		}			

        /// <summary>
        /// Uses the given stored procedure to find an entity list.
        /// </summary>
        /// <param name="sSPName">the name of the stored procedure</param>
        /// <param name="args">parameters to the stored procedure</param>
        /// <returns>The EntityObjectList.</returns>
        public IEntityObjectList<ListEligibilityServiceType> FetchEntityList(string sSPName, params object[] args)
        {
            // The base call returns an untyped list. The cast expects the stored procedure to
            // return rows of this table only.
            return (IEntityObjectList<ListEligibilityServiceType>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all objectes from the database.  
        /// </summary>
        public IEntityObjectList<ListEligibilityServiceType> FindAllObjects()
        {
			// This loads every row, including those marked Inactive. Callers must filter on
			// Inactive themselves.
			return (IEntityObjectList<ListEligibilityServiceType>)base.FindAllObjects();
		}

        /// <summary>
        /// Uses the given stored procedure to find an entity list.
        /// </summary>
        /// <param name="sSPName">the name of the stored procedure</param>
        /// <param name="args">parameters to the stored procedure</param>
        /// <returns>The EntityObjectList.</returns>
 		public IEntityObjectList<ListEligibilityServiceType> ReplaceEntityList(string sSPName, params object[] args)
        {
			// This goes through the context rather than the factory base, so matching instances
			// already in the context are replaced with the fetched rows.
			return (IEntityObjectList<ListEligibilityServiceType>)Context.ReplaceEntityList(sSPName, args);
        }
		
        /// <summary>
        /// Returns objectes from the database. 
        /// </summary>
        /// <param name="limit">limit</param>
        /// <param name="qualifierFormat">the query string</param>
        /// <param name="parameters">parameters</param>
        /// <returns>An EntityObjectList of ListEligibilityServiceType objects.</returns>
		public IEntityObjectList<ListEligibilityServiceType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find. The limit is passed on unchanged.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            
			return (IEntityObjectList<ListEligibilityServiceType>)base.FindWithLimit(limit, q);
		}			
	}
    #endregion // ListEligibilityServiceTypeFactory
}
