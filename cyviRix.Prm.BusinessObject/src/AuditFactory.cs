using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>     
    /// 审计表
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AuditFactory : Neo.Framework.ObjectFactoryTable<Audit>
    {
        public AuditFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a new Audit object by primary key. Will throw an exception if the object already exists.
        /// </summary>
        /// <param name="pkvalue"></param>
        public Audit CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Reloads an Audit object from the database by primary key (will replace any unsaved changes).
        /// </summary>
        /// <param name="arg0"></param>
        public Audit ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Searches for an entity object in the database by primary key
        /// </summary>
        /// <param name="arg0"></param>
        public Audit FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Applies the given NeoQualifier to the database query to find the Audit objects.
        /// </summary>
        /// <param name="q">NeoQualifier to filter the data</param>
        /// <returns>The fetched EntityObjectList<Audit></returns>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> Find(Neo.Core.Qualifier q)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.Find(q);
        }

        /// <summary>
        /// Builds an SQL qualifier easily from a programmatic format using field 
        /// names instead of full SQL syntax and passing the parameters one by one (like String.Format).
        /// It then uses this qualifier to find the objects.	
        /// </summary>
        /// <param name="qualifierFormat">format string (like String.Format)</param>
        /// <param name="parameters">variable number of parameters</param>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.Find(q);
        }
        
        /// <summary>
        /// Runs a stored procedure with the given parameters and returns an entity list of the class type. Calls ExecReader and closes reader automatically.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Search for all entity objects in the database
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> FindAllObjects()
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.FindAllObjects();
        }

        /// <summary>
        /// Runs a stored procedure with the given parameters and replaces the entity list in the context with the result. Calls ExecReader and closes reader automatically.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.Context.ReplaceEntityList(sSPName, args);
        }
               

		/// <summary>
        /// Builds an SQL qualifier easily from a programmatic format using field 
        /// names instead of full SQL syntax and passing the parameters one by one (like String.Format).
        /// It then uses this qualifier to find the objects that satisfy the qualifier condition, limiting the
		/// results to the first 'limit' results (which helps for scrolling lists in user interface)
        /// </summary>
        /// <param name="limit">result set limit for the query</param>
        /// <param name="qualifierFormat">format string (like String.Format)</param>
        /// <param name="parameters">variable number of parameters</param>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.FindWithLimit(limit, q);
        }
        
    }
}
