using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
 
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelRosSystemSymptomFactory : ObjectFactoryTable<RelRosSystemSymptom>
    {
        public RelRosSystemSymptomFactory(ObjectContext context) : base(context){}

        /// <summary>
        /// Creates a new instance of a RelRosSystemSymptom.
        /// </summary>
        /// <param name="pkvalue">PK Value</param>
        /// <returns></returns>
        public RelRosSystemSymptom CreateObject(global::System.Guid pkvalue)
        {
            // The Guid becomes the primary key of the new object. The constructor's Guid default
            // applies only when the key column is still DBNull.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Replaces the RelRosSystemSymptom in cache with a new one from the database.
        /// </summary>
        /// <param name="arg0">PK Value</param>
        /// <returns></returns>
        public RelRosSystemSymptom ReplaceObject (global::System.Guid arg0)
        {
            // Reloads from the database and replaces the cached instance.
            return base.ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Finds the specified RelRosSystemSymptom.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public RelRosSystemSymptom FindObject (global::System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds RelRosSystemSymptom instances that match the qualifier.
        /// </summary>
        /// <param name="q">Qualifier</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds RelRosSystemSymptom instances that match the qualifier format and arguments.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format</param>
        /// <param name="parameters">Qualifier Parameters</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters fill the placeholders in qualifierFormat. A mismatch in count or type
            // surfaces from Qualifier.Format, before any query runs.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// The FetchEntityList method executes the named Stored Procedure and
        /// converts all of the rows returned to a Entity List. Because the results may not be cacheable
        /// this method may return different instances from one call to the next.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Stored Procedure Arguments</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> FetchEntityList(string sSPName, params object[] args)
        {
            // The result is cast to the typed list. The procedure must return rows shaped like
            // this table, or the cast or row mapping fails.
            return (IEntityObjectList<RelRosSystemSymptom>)FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Finds the entire contents of the RelRosSystemSymptom Table
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> FindAllObjects()
        {
            // Loads every row of the table. Cost grows with table size.
            return (IEntityObjectList<RelRosSystemSymptom>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the RelRosSystemSymptom objects with the specified entity names, that currently exists in the RelRosSystemSymptom cache.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Stored Procedure Arguments</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelRosSystemSymptom>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds the specified format.
        /// </summary>
        /// <param name="limit">The maximum number of results.</param>
        /// <param name="qualifierFormat">The format.</param>
        /// <param name="parameters">The args.</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // Same qualifier handling as Find, but at most limit rows are returned.
            return (IEntityObjectList<RelRosSystemSymptom>)base.FindWithLimit(limit, q);
        }
    }//end of class
}//end of namespace
