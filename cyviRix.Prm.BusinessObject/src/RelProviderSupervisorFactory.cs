using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class providing the interface for accessing RelProviderSupervisor Entity Objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProviderSupervisorFactory : ObjectFactoryTable<RelProviderSupervisor>
    {
        /// <summary>
        /// Creates an instance of the RelProviderSupervisorFactory class.
        /// </summary>
        /// <param name="context">The ObjectContext that will contain the RelProviderSupervisor entity objects.</param>
        public RelProviderSupervisorFactory(ObjectContext context) : base(context) {}

        #region CreateObject Methods
        /// <summary>
        /// Creates a new RelProviderSupervisor object that does not live in the database
        /// who has any new values in business key fields specified as parameters. 
        /// </summary>
        /// <returns>The new created instance of RelProviderSupervisor object</returns>  
        /// <remarks>The Entity Object will be created in the database once the Save method
        /// is called from the object or when one of the ObjectContext's SaveAllChanges
        /// methods is called.
        /// </remarks>
        public RelProviderSupervisor CreateObject(System.Guid pkvalue)
        {
            // The key becomes RelProviderSupervisorUid; the base constructor keeps it and
            // generates a Guid only when it is DBNull.
            return (RelProviderSupervisor) base.CreateObject(pkvalue);
        }

        #endregion CreateObject Methods
    
        #region ReplaceObject Methods
        public RelProviderSupervisor ReplaceObject(System.Guid arg0)
        {
          // Despite its name, this reloads the object from the database by its key, replacing any
          // cached copy.
          return (RelProviderSupervisor) base.ReloadObject( arg0 );
        }


        #endregion ReplaceObject Methods

        #region FindObject Methods

        /// <summary>
        /// Gets a RelProviderSupervisor Entity Object from the database.
        /// </summary>
        /// <param name="arg0">RelProviderSupervisorUid of the object to find</param>        
        /// <returns>RelProviderSupervisor object if and only if the object can be found.  null otherwise</returns>
        public RelProviderSupervisor FindObject(System.Guid arg0)
        {
          // Returns null when no row has this key.
          return (RelProviderSupervisor) base.FindObject( arg0 );
        }

       #endregion FindObject Methods

        #region Find Methods

        /// <summary>
        /// Returns a RelProviderSupervisor list of Entity Objects using the qualifier specificed.
        /// </summary>
        /// <param name="q">The qualifier to bring the list</param>
        /// <returns>List of RelProviderSupervisor Entity Objects that match the qualifier</returns>        
        public IEntityObjectList<RelProviderSupervisor> Find(Qualifier q)
        {
          return (IEntityObjectList<RelProviderSupervisor>)base.Find(q);
        }

                
        /// <summary>
        /// Returns a list of RelProviderSupervisor objects using a qualifier with search criteria specificed.
        /// </summary>
        /// <param name="qualifierFormat">A string specifying how the following parameter list should be formatted.<para> See COMBINESTRINGOPERATOR in the Neo concepts for full format</para></param>
        /// <param name="parameters">String.Format compatible list of values to use in the Qualifier</param>
        /// <returns>List of RelProviderSupervisor Entity Objects that match the given criteria</returns>
        public IEntityObjectList<RelProviderSupervisor> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are formatted into the qualifier by Neo, not by string concatenation
            // of user values.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelProviderSupervisor>)base.Find(q);
        }
        /// <summary>
        /// Returns a list of RelProviderSupervisor Entity Objects using the specified stored procedure.
        /// The Stored Procedure must return a Result Set with all of the columns of the Entity Object.
        /// </summary>
        /// <returns>List of RelProviderSupervisor Entity Objects that match the given stored procedure and argument list</returns>
        public IEntityObjectList<RelProviderSupervisor> FetchEntityList(string sSPName, params object [] args)
        {
            // The procedure must return every column in RelProviderSupervisorMap.Columns, or the
            // rows cannot be materialised.
            return (IEntityObjectList<RelProviderSupervisor>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a list of all RelProviderSupervisor Entity Objects in the database
        /// </summary>
        /// <returns>List of all RelProviderSupervisor Entity Objects in the database</returns>
        public IEntityObjectList<RelProviderSupervisor> FindAllObjects()
        {
            // This loads every row in the table with no limit.
            return (IEntityObjectList<RelProviderSupervisor>) base.FindAllObjects();
        }

        public IEntityObjectList<RelProviderSupervisor> ReplaceEntityList(string sSPName, params object [] args)
        {
        // The procedure is run through the context, replacing any cached objects with the rows it
        // returns.
        return (IEntityObjectList<RelProviderSupervisor>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Returns a list of RelProviderSupervisor objects using a qualifier with search criteria specificed.
        /// It only returns at most the number specified in limit.
        /// </summary>
        /// <param name="qualifierFormat">A string specifying how the following parameter list should be formatted.
        /// <para> See COMBINESTRINGOPERATOR in the Neo concepts for full format</para></param>
        /// <param name="parameters">String.Format compatible list of values to use in the Qualifier</param>
        /// <param name="limit">Maximum number of RelProviderSupervisor objects to bring back</param>
        /// <returns>List of RelProviderSupervisor Entity Objects that match the given criteria</returns>
        public IEntityObjectList<RelProviderSupervisor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned; which rows fall within the limit depends on the
            // qualifier and the database.
            return (IEntityObjectList<RelProviderSupervisor>)base.FindWithLimit(limit, q);
        }
        #endregion Find Methods
    }
}
