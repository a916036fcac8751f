using System;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using log4net;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityObject ViewCopayFactory class
    /// Implements all methods of the type ViewCopayFactory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCopayFactory : ObjectFactoryView<ViewCopay>
    {
        #region Class Constructors

        /// <summary>
        /// Constructor to instantiate from an ObjectContext.
        /// </summary>
        /// <param name="context">ObjectContext</param>
        public ViewCopayFactory(ObjectContext context) : base(context)
        {
            // None
        }

        #endregion Class Constructors

        #region Find Functions

        /// <summary>
        /// Reload specific ViewCopay.
        /// </summary>
        /// <param name="arg0">DepositUid</param>
        /// <returns>ViewCopay</returns>
        public ViewCopay ReplaceObject(Guid arg0)
        {
            // The lookup is by DepositUid, the single primary key column of ViewCopay. Unlike
            // FindObject, it goes through ReloadObject, so the record is read again instead of
            // reusing what the context already holds.
            return base.ReloadObject(arg0);
        }
        
        /// <summary>
        /// Find specific ViewCopay.
        /// </summary>
        /// <param name="arg0">DepositUid</param>
        /// <returns>ViewCopay</returns>
        public new ViewCopay FindObject(Guid arg0)
        {
            // The new modifier hides the base FindObject and exposes a signature typed to the one
            // Guid key.
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Find all detail items based on a Qualifier,
        /// the resulting list gets copied into the list provided.
        /// </summary>
        /// <param name="q">Qualifier</param>
        /// <returns>Filled List</returns>
        public new IEntityObjectList<ViewCopay> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Enables parameterized filtering of the entity object or entity view,
        /// the resulting list gets copied int the list provided.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>Filled List</returns>
        public new IEntityObjectList<ViewCopay> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier. The overload
            // then runs the same path as Find(Qualifier), so both produce the same query shape.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Call SQL command with Stored procedure,
        /// the resulting list gets copied into the list provided.
        /// </summary>
        /// <param name="sSPName">Stored procedure name</param>
        /// <param name="args">Arguments</param>
        /// <returns>Filled List</returns>
        public IEntityObjectList<ViewCopay> FetchEntityList(string sSPName, params object[] args)
        {
            // Rows returned by the stored procedure are mapped as ViewCopay. The procedure
            // therefore has to return columns that match ViewCopayMap.Columns.
            return (IEntityObjectList<ViewCopay>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find all detail items, the resulting list gets copied into the list provided.
        /// </summary>
        /// <returns>Filled List</returns>
        public new IEntityObjectList<ViewCopay> FindAllObjects()
        {
            // This returns every row of the ViewCopay view with no filter applied.
            return (IEntityObjectList<ViewCopay>)base.FindAllObjects();
        }

        /// <summary>
        /// Call SQL command with Stored procedure,
        /// the resulting list gets copied into the list provided.
        /// </summary>
        /// <param name="sSPName">Stored procedure name</param>
        /// <param name="args">Arguments</param>
        /// <returns>Filled List</returns>
        public IEntityObjectList<ViewCopay> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This differs from FetchEntityList: it goes straight to Context.ReplaceEntityList
            // instead of the factory's FindStoredProcedure.
            return (IEntityObjectList<ViewCopay>)Context.ReplaceEntityList(sSPName, args);
        }

        #endregion Find Functions
    }
}
