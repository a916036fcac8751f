using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Factory for a writable table, so unlike a view factory it also offers CreateObject.
/// </summary>
[ExcludeFromCodeCoverage]
    public class MasterExtendedGrowthChartFactory : ObjectFactoryTable<MasterExtendedGrowthChart>
    {
        /// <summary>
        /// Create a MasterExtendedGrowthChart factory
        /// </summary>
        public MasterExtendedGrowthChartFactory(ObjectContext context) : base(context)
        {}

        /// <summary>
        /// Create one MasterExtendedGrowthChart
        /// </summary>
        public new MasterExtendedGrowthChart CreateObject(Guid pkvalue)
        {
            // The caller supplies the Guid key here, while the map's NewGuidPkInitializer is what
            // supplies keys elsewhere.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Refetch an existing object and replace it in the ObjectContext
        /// </summary>
        public new MasterExtendedGrowthChart ReplaceObject(Guid arg0)
        {
            // Reloads the row from the database and replaces the cached copy, so unsaved edits in
            // this context are lost.
            return (MasterExtendedGrowthChart)base.ReloadObject(arg0);
        }

        /// <summary>
        /// Find MasterExtendedGrowthChart based on the specified primary key values
        /// </summary>
        public new MasterExtendedGrowthChart FindObject(Guid arg0)
        {
            // Looks up by the single Guid key column MasterExtendedGrowthChartUid.
            return (MasterExtendedGrowthChart)base.FindObject(arg0);
        }
        
        /// <summary>
        /// Find a list of MasterExtendedGrowthChart based on a qualifier
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Find a list of MasterExtendedGrowthChart based on a qualifier
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound into the qualifier by Qualifier.Format and are not pasted into
            // SQL text, so pass values as parameters and not inside the format string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Fetches a list of  MasterExtendedGrowthChart [EntityList] using given Stored Procedure 
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast holds only if the stored procedure returns rows shaped like the
            // MasterExtendedGrowthChart table.
            return (IEntityObjectList<MasterExtendedGrowthChart>) base.FindStoredProcedure(sSPName,args);
        }
        
        /// <summary>
        /// Finds all objects of MasterExtendedGrowthChart
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> FindAllObjects()
        {
            return (IEntityObjectList<MasterExtendedGrowthChart>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Replace EntityList executes stored procedure and replaces current entities found used by this context.
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context, not the factory, so entities already loaded are replaced
            // by the procedure's result.
            return (IEntityObjectList<MasterExtendedGrowthChart>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Find a list of MasterExtendedGrowthChart based on a qualifier
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Same as Find, but at most limit rows come back.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MasterExtendedGrowthChart>)base.FindWithLimit(limit, q);
        }
}
}
