using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is a factory object to create ListReplicationUpdateScript objects.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ListReplicationUpdateScriptFactory : ObjectFactoryTable<ListReplicationUpdateScript>
    {
        /// <summary>
        /// All lookups run against the given context and its object cache.
        /// </summary>
        public ListReplicationUpdateScriptFactory(ObjectContext context) : base(context) { }
 
        public ListReplicationUpdateScript CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// This method reloads all properties of the object from the database. If there are any
        /// pending unsaved changes to properties, these changes would be lost.
        /// </summary>
        public ListReplicationUpdateScript ReplaceObject(Guid pkvalue)
        {
            // Exposed as ReplaceObject but calls ReloadObject; unsaved edits on the cached object
            // are lost.
            return base.ReloadObject(pkvalue);
        }

        /// <summary>
        /// This method attempts to find an object by it's primary key. If the object is already loaded
        /// in the object cache, it will return the object from that cache. Otherwise, it will 
        /// search the table with the specified ID. If the object cannot be found in the designated table,
        /// a null reference will be returned. If more than one record is found, an
        /// Exception will be thrown. If needed, use the Find method to locate records that may not be unique.
        /// </summary>
        public ListReplicationUpdateScript FindObject(Guid pkvalue)
        {
            return base.FindObject(pkvalue);
        }
        public IEntityObjectList<ListReplicationUpdateScript> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Arguments are passed to Qualifier.Format rather than pasted into the text, and the
        /// result goes to the typed Find.
        /// </summary>
        public new IEntityObjectList<ListReplicationUpdateScript> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }
        
        public IEntityObjectList<ListReplicationUpdateScript> FetchEntityList(string sSPName, params object[] args)
        {
            // Cast to the typed list; the procedure must return ListReplicationUpdateScript rows,
            // or the cast fails.
            return (IEntityObjectList<ListReplicationUpdateScript>) base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListReplicationUpdateScript> FindAllObjects()
        {
            return base.FindAllObjects();
        }
        
        public IEntityObjectList<ListReplicationUpdateScript> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListReplicationUpdateScript>) base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Same qualifier handling as Find, with at most limit rows returned.
        /// </summary>
        public new IEntityObjectList<ListReplicationUpdateScript> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListReplicationUpdateScript>) base.FindWithLimit(limit, qualifier);
        }
    }
}
