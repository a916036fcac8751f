#pragma warning disable 1591 // Compiler warning about missing comments
#pragma warning disable 1573 // Compiler warning about missing comments
#pragma warning disable 0108 // Suppress 'new' vs 'override' compiler warnings
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A strongly typed factory class corresponding to
    ///    "ViewStatementResponsibleParty_MainAccount".
    /// This class is used to create or find the occurrences of the entities.
    /// This hierarchy is used to create or get entities.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsibleParty_MainAccountFactory : Neo.Framework.ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>
    {
        /// <summary>
        /// Constructor which returns this strongly typed factory given a Neo.Core.ObjectContext.
        /// </summary>
        public ViewStatementResponsibleParty_MainAccountFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        /// <summary>
        /// This is a strongly typed function which retreives the entity object corresponding 
        /// to the Create Stored Procedure.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount ReplaceObject(System.Guid arg0)
        {
            // This reloads the row from the data source by its Guid key, rather than creating a
            // new object.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        /// <summary>
        /// This is a strongly typed function which retreives the entity object corresponding 
        /// to the Unique Constraint: PK_ViewStatementResponsibleParty_MainAccount
        /// </summary>
        public cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount FindObject(System.Guid arg0)
        {
            // The lookup uses the single-Guid primary key; the result for a key that is not found
            // is set by the base FindObject.
            return base.FindObject(new object[] {
                        arg0});
        }		
        /// <summary>
        /// Retrieve target entity list which meets conditions specified in the Qualifier.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Retrieve target entity list which meets conditions specified in the Qualifier with the given format and parameters.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier before the query runs,
            // so format errors show up here and not in base.Find.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Get a collection of <see cref="cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount"/> objects using a given stored procedure and parameters.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Argument List</param>
        /// <returns>Collection of <see cref="cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount"/> objects.</returns>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> FetchEntityList(string sSPName, params object[] args)
        {
            // The named stored procedure's result set is cast to this entity's list; its columns
            // must match the ones read in the base class.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>) base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Retrieve the full list of target entities.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> FindAllObjects()
        {
            // This loads every row of the view, with no filter.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>)base.FindAllObjects();
        }
		
        
        /// <summary>
        /// Get a collection of <see cref="cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount"/> objects using a given stored procedure and parameters. The data is not saved to the database.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Argument List</param>
        /// <returns>Collection of <see cref="cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount"/> objects.</returns>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Runs the stored procedure through the context and replaces the entities in memory
            // without saving anything to the database.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0108
