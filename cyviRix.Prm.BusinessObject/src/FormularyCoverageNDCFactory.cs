/* This file is GENERATED WITH a tool and may be overwritten! */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// cyviRix.Prm.BusinessObject generated object table for FormularyCoverageNDC.
    ///
    /// <para>
    /// <code>
    /// FormularyCoverageNDCFactory factory = new FormularyCoverageNDCFactory();
    /// </code>
    /// </para>
    /// </summary>
    [ExcludeFromCodeCoverage]public class FormularyCoverageNDCFactory : ObjectFactoryTable<FormularyCoverageNDC>
    {
        #region constructors
        /// <summary>
        /// Constructs a FormularyCoverageNDCFactory.
        /// </summary>
        public FormularyCoverageNDCFactory(ObjectContext context) :
            base(context)
        { }
        /// <summary>
        /// Creates a FormularyCoverageNDC.
        /// </summary>
        /// <param Name="pkvalue">of type System.Guid</param>
        /// <returns>FormularyCoverageNDC</returns>
        public FormularyCoverageNDC CreateObject(System.Guid pkvalue)
            { return (FormularyCoverageNDC)base.CreateObject(pkvalue); }

        #endregion

        #region public methods

        /// <summary>
        /// Recreates a FormularyCoverageNDC.
        /// </summary>
        /// <param name="arg0">FormularyCoverageNDCUid of type System.Guid</param>
        /// <returns>FormularyCoverageNDC</returns>
        public new FormularyCoverageNDC ReplaceObject(System.Guid arg0)
            { return (FormularyCoverageNDC)base.ReloadObject(arg0); }

        /// <summary>
        /// Finds instance(s) of FormularyCoverageNDC.
        /// </summary>
        /// <param Name="arg0">FormularyCoverageNDCUid of type System.Guid</param>
        /// <returns>a FormularyCoverageNDC; returns null if no object exist.</returns>
        public new FormularyCoverageNDC FindObject(System.Guid arg0)
            { return (FormularyCoverageNDC)base.FindObject(arg0); }

        /// <summary>
        /// Finds FormularyCoverageNDC objects given a qualifier.
        /// </summary>
        /// <param Name="q">the qualifier.</param>
        /// <returns>list of FormularyCoverageNDC; an empty list is returned if none are found.</returns>
        public new IEntityObjectList<FormularyCoverageNDC> Find(Qualifier q)
            { return (IEntityObjectList<FormularyCoverageNDC>)base.Find(q); }

        /// <summary>
        /// Finds FormularyCoverageNDC.
        /// </summary>
        /// <param Name="qualifierFormat">the qualifier format.</param>
        /// <param Name="parameters">the parameter strings.</param>
        /// <returns>a collection of FormularyCoverageNDC</returns>
        public new IEntityObjectList<FormularyCoverageNDC> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built from the format and parameters before the query, so a bad
            // format fails here rather than in the data store.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormularyCoverageNDC>)base.Find(q);
        }

        /// <summary>
        /// FormularyCoverageNDCFactory.FetchEntityList()
        ///
        /// Executes a stored procedure that is expected to return all the fields of the specified entity set.
        /// Returned entity set is Stale.  It is equivalent to Cold Recall (please refer to DE idea#9407).  The result is
        /// not Optimistically cached.
        /// The sp should adhere to the order of the fields returned, as defined by the table.
        /// </summary>
        /// <param Name="sSPName">sp name</param>
        /// <param Name="args">parameters for the sp</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<FormularyCoverageNDC> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return every column in the order of the map's columns array, from
            // FormularyCoverageNDCUid through LastModifiedByUid; reordering columns in the table
            // or the procedure breaks materialization.
            return (IEntityObjectList<FormularyCoverageNDC>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all instances of FormularyCoverageNDC. Use with caution.
        /// </summary>
        /// <returns>list of FormularyCoverageNDC.</returns>
        public new IEntityObjectList<FormularyCoverageNDC> FindAllObjects()
        {
            // This loads every row of the table into the context, so it grows with the imported
            // formulary data.
            return (IEntityObjectList<FormularyCoverageNDC>)base.FindAllObjects();
        }

        /// <summary>
        /// FormularyCoverageNDCFactory.ReplaceEntityList()
        ///
        /// Executes a stored procedure that is expected to return one or more rows.  This function can be used as a
        /// convenience function when attempting to refresh the Entity Object with the updated values to the database row.
        /// Throws NullReferenceException when parameter is null or empty string.
        /// Throws InvalidRecallDepthException if called outside of transaction scope.
        /// </summary>
        /// <param Name="sSPName">stored procedure name</param>
        /// <param Name="args">parameters</param>
        /// <returns>list of FormularyCoverageNDC.</returns>
        public IEntityObjectList<FormularyCoverageNDC> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, so refreshed rows replace the
            // matching entities already held in that context.
            return (IEntityObjectList<FormularyCoverageNDC>)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// FormularyCoverageNDCFactory.FindWithLimit()
        ///
        /// Sets the DataTable.MaxRows equal to limit and will query the underlying data store and potential return
        /// fewer than if limit is the number of rows returned by the query will be returned
        /// </summary>
        /// <param Name="limit">limit the number of rows to query</param>
        /// <param Name="qualifierFormat">qualifier string in a Format suitable of Format()</param>
        /// <param Name="parameters">arguments corresponding to qualifierFormat</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<FormularyCoverageNDC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the rows read; a query that matches fewer simply returns fewer.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormularyCoverageNDC>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
}
