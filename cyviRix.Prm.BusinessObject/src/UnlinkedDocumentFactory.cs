using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class UnlinkedDocumentFactory : ObjectFactoryTable<UnlinkedDocument>
    {
        public UnlinkedDocumentFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Method will first attempt to find an existing object and, if not found, create a new one.
        /// </summary>
        /// <param name="pkvalue">The PK value to search</param>
        /// <returns></returns>
        public UnlinkedDocument CreateObject(Guid pkvalue)
        {
            // The single Guid is wrapped in an array because the base works with composite primary
            // keys.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Method will first attempt to Finds an existing cached object and updates its values from the databse, and if not found, create a new one.
        /// </summary>
        /// <param name="pkvalue">The PK value to search</param>
        /// <returns>Either the existing UnlinkedDocument, or a new UnlinkedDocument object</returns>
        public UnlinkedDocument ReplaceObject(Guid pkvalue)
        {
            // Calls ReloadObject, so a cached object is refreshed from the database rather than
            // returned as is.
            return base.ReloadObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Method will find an existing object
        /// </summary>
        /// <param name="pkvalue">The PK value to search</param>
        /// <returns>The return value, an UnlinkedDocument object, will be null is the object was not found.</returns>
        public UnlinkedDocument FindObject(Guid pkvalue)
        {
            return base.FindObject(new object[] { pkvalue });
        }

        public IEntityObjectList<UnlinkedDocument> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public new IEntityObjectList<UnlinkedDocument> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier here so the typed Find(Qualifier) overload of the base is used.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<UnlinkedDocument> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and casts the result to the typed list.
            return (IEntityObjectList<UnlinkedDocument>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<UnlinkedDocument> FindAllObjects()
        {
            return (IEntityObjectList<UnlinkedDocument>)base.FindAllObjects();
        }

        public IEntityObjectList<UnlinkedDocument> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory, so the stored procedure result
            // replaces cached entities.
            return (IEntityObjectList<UnlinkedDocument>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public new IEntityObjectList<UnlinkedDocument> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // At most limit rows are returned for the formatted qualifier.
            return (IEntityObjectList<UnlinkedDocument>)base.FindWithLimit(limit, qualifier);
        }
    }
}
