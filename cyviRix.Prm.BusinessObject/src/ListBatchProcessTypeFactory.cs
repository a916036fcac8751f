#region ***** Auto Generated *****

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Creates and looks up ListBatchProcessType entities in a given ObjectContext, keyed by a
    /// single Guid primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListBatchProcessTypeFactory : ObjectFactoryTable<ListBatchProcessType>
    {
        public ListBatchProcessTypeFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Create a persistent ClinicalServices.BatchProcessType entity in the database (i.e. INSERT) and returns an object representing that entity. <seealso cref="Neo.Framework.UnitOfWork#Save()"/>.
        /// <para/>
        /// The new entity is identified by the primary key value(s) provided.
        /// </summary>
        ///
        public ListBatchProcessType CreateObject(Guid pkvalue)
        {
            // A one-element array, because the base takes composite keys; the INSERT is only sent
            // when the unit of work is saved.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Discards the in-memory ClinicalServices.BatchProcessType object instance (added or changed), and reload/refetch from the database.
        /// Get a reference to an object representing an existing persistent ClinicalServices.BatchProcessType entity (i.e. SELECT).
        /// <para/>
        /// The entity instance needs to be identified by the primary key value(s) provided.
        /// </summary>
        ///
        public ListBatchProcessType ReplaceObject(Guid arg0)
        {
            // Discards any unsaved changes held for this key in memory.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Tries to find the ClinicalServices.BatchProcessType entity that is identified by the primary key(s) provided, and
        /// gets an instance of the object. The method would return null if the no matching ClinicalServices.BatchProcessType entity could be found.
        /// </summary>
        public ListBatchProcessType FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListBatchProcessType> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Parameters go into the qualifier format, not into string concatenation.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        /// <summary>
        /// The name of a stored procedure to run; its result set must map to this entity.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListBatchProcessType>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListBatchProcessType> FindAllObjects()
        {
            return (IEntityObjectList<ListBatchProcessType>)base.FindAllObjects();
        }

        /// <summary>
        /// Runs through the context, which replaces cached entities with the rows the procedure
        /// returns.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListBatchProcessType>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit caps how many matching entities come back; the qualifier is built the same way
        /// as in Find.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListBatchProcessType>)base.FindWithLimit(limit, qualifier);
        }
    }
}

#endregion
