using System;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using log4net;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityObject ViewCorporationFactory class
    /// Implements all methods of the type ViewCorporationFactory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCorporationFactory : ObjectFactoryView<ViewCorporation>
    {
        #region Class Constructors

        /// <summary>
        /// Constructor to instantiate from an ObjectContext.
        /// </summary>
        /// <param name="context">ObjectContext</param>
        public ViewCorporationFactory(ObjectContext context) : base(context)
        {
            // None
        }

        #endregion Class Constructors

        #region Find Functions

        /// <summary>
        /// Reload specific ViewCorporation.
        /// </summary>
        /// <param name="arg0">CorporationUid</param>
        /// <returns>ViewCorporation</returns>
        public ViewCorporation ReplaceObject(Guid arg0)
        {
            // The lookup is by CorporationUid. This goes through ReloadObject, so the record is
            // read again instead of reusing what the context already holds.
            return base.ReloadObject(arg0);
        }
        
        /// <summary>
        /// Find specific ViewCorporation.
        /// </summary>
        /// <param name="arg0">CorporationUid</param>
        /// <returns>ViewCorporation</returns>
        public new ViewCorporation FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Find all detail items based on a Qualifier,
        /// the resulting list gets copied into the list provided.
        /// </summary>
        /// <param name="q">Qualifier</param>
        /// <returns>Filled List</returns>
        public new IEntityObjectList<ViewCorporation> Find(Qualifier q)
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
        public new IEntityObjectList<ViewCorporation> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and parameters become a Qualifier and take the same path as
            // Find(Qualifier).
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
        public IEntityObjectList<ViewCorporation> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result rows are mapped as ViewCorporation, so its columns
            // have to match that entity's columns.
            return (IEntityObjectList<ViewCorporation>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find all detail items, the resulting list gets copied into the list provided.
        /// </summary>
        /// <returns>Filled List</returns>
        public new IEntityObjectList<ViewCorporation> FindAllObjects()
        {
            // This returns every row of the view with no filter applied.
            return (IEntityObjectList<ViewCorporation>)base.FindAllObjects();
        }

        /// <summary>
        /// Call SQL command with Stored procedure,
        /// the resulting list gets copied into the list provided.
        /// </summary>
        /// <param name="sSPName">Stored procedure name</param>
        /// <param name="args">Arguments</param>
        /// <returns>Filled List</returns>
        public IEntityObjectList<ViewCorporation> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes straight to Context.ReplaceEntityList instead of the factory's
            // FindStoredProcedure.
            return (IEntityObjectList<ViewCorporation>)Context.ReplaceEntityList(sSPName, args);
        }

        #endregion Find Functions
    }
}
