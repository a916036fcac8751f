using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ObjectFactory for the PrmPatientOBOverview table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientOBOverviewFactory : ObjectFactoryTable<PatientOBOverview>
    {
        #region Constructor

        public PatientOBOverviewFactory(ObjectContext context) : base(context)
        {
        }

        #endregion

        #region Create and Replace Methods

        /// <summary>
        /// Create new object without persisting it.  May return a cached instance.  Checks if there is an object in this context or a similar context with the same ID.  Its values should be set immediately after the call.
        /// </summary>
        public PatientOBOverview CreateObject(System.Guid pkvalue) => CreateObject(new object[] { pkvalue });

        /// <summary>
        /// Same as FindObject(), but starts with a new database query.
        /// Use this method if the object may have changed.
        /// Will always return a current object unless the query result returns null.
        /// </summary>
        public PatientOBOverview ReplaceObject(System.Guid arg0) => ReloadObject(new object[] { arg0 });

        #endregion

        #region Find Methods

        /// <summary>
        /// Quickly find a particular entity by its key.
        /// </summary>
        public PatientOBOverview FindObject(System.Guid arg0) => base.FindObject(new object[] { arg0 });

        /// <summary>
        /// Finds a set of objects using the Qualifier.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a set of objects using the input params.
        /// The format is the same as for Qualifier.Format().
        /// </summary>
        public IEntityObjectList<PatientOBOverview> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are put into the format by Qualifier.Format instead of being joined
            // into query text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Fetch a set of objects using a database stored procedure.
        /// The stored procedure must return all of the table columns.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure's result set must match the table's columns, or the rows cannot be
            // mapped to objects.
            return (IEntityObjectList<PatientOBOverview>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Quickly fetch all objects from the database.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> FindAllObjects()
        {
            return (IEntityObjectList<PatientOBOverview>)base.FindAllObjects();
        }

        /// <summary>
        /// Same as FetchEntityList(), but starts with a new database query.
        /// Use this method if the object may have changed.
        /// Will always return a current object unless the query result returns null.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Always queries the database again instead of returning cached objects.
            return (IEntityObjectList<PatientOBOverview>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a set of objects using the input params and applies a limit to it.
        /// The format is the same as for Qualifier.Format().
        /// </summary>
        public IEntityObjectList<PatientOBOverview> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps how many rows the query returns.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientOBOverview>)base.FindWithLimit(limit, q);
        }

        #endregion
    }
}
