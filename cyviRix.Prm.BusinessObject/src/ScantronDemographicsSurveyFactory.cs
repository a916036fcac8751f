using Neo.Core;
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The Entity Factory for <c>ScantronDemographicsSurvey</c>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // generated factory
    public class ScantronDemographicsSurveyFactory : ObjectFactoryTable<ScantronDemographicsSurvey>
    {
        /// <summary>
        /// ScantronDemographicsSurveyFactory constructor comment.
        /// </summary>
        /// <param name="context">
        /// Created the container, binding the given context.
        /// </param>
        public ScantronDemographicsSurveyFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Create a new ScantronDemographicsSurvey.
        /// </summary>
        /// <param name="pkvalue">The primary key value.</param>
        public ScantronDemographicsSurvey CreateObject(System.Guid pkvalue)
        {
            // The caller supplies the key here; the map's NewGuidPkInitializer is the path that
            // generates one instead.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Get a ScantronDemographicsSurvey for a given key
        /// </summary>
        /// <param name="arg0"></param>
        public ScantronDemographicsSurvey ReplaceObject(System.Guid arg0)
        {
            // Despite the name, this calls ReloadObject, so the object for this key is read again
            // from the store rather than served only from what is already loaded.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Returns a ScantronDemographicsSurvey for a given key.
        /// </summary>
        /// <param name="arg0">
        /// The key value.
        /// </param>
        public new ScantronDemographicsSurvey FindObject(System.Guid arg0)
        {
            // The Guid is the single ScantronDemographicsSurveyUid key column; a compound key
            // cannot be passed.
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Fetches selected ScantronDemographicsSurvey instances using a qualifier instance.
        /// </summary>
        /// <param name="q">The qualifier to query the database with</param>
        public new IEntityObjectList<ScantronDemographicsSurvey> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Fetches selected ScantronDemographicsSurvey instances using a qualifier based on the supplied
        /// format string and parameters for that format string.  IF no parameters are supplied, then the resulting
        /// qualifier will be just the format string.  This methods calls Qualifier.Format(), please see this
        /// method for details on format strings.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format string</param>
        /// <param name="parameters">The parameters to format into the qualifier string</param>
        public new IEntityObjectList<ScantronDemographicsSurvey> Find(string qualifierFormat, params object[] parameters)
        {
            // With no parameters, the format string becomes the qualifier as it is, so any values
            // written into it go to the query without parameter formatting.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // This calls the typed Find(Qualifier) overload above, not the base method, so both
            // paths return the same list type.
            return Find(q);
        }
        
        /// <summary>
        /// Fetches a list of ScantronDemographicsSurvey using stored procedures.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure defined in the mapper</param>
        /// <param name="args">The arguments to the stored procedure command</param>
        public IEntityObjectList<ScantronDemographicsSurvey> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure name must match one defined in the mapper; the arguments are passed in
            // order and are not checked here.
            return (IEntityObjectList<ScantronDemographicsSurvey>)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Fetches all ScantronDemographicsSurvey
        /// </summary>
        public new IEntityObjectList<ScantronDemographicsSurvey> FindAllObjects()
        {
             // This has no qualifier or limit, so every row in the table is loaded into the
             // context.
             return (IEntityObjectList<ScantronDemographicsSurvey>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Fetches a list of ScantronDemographicsSurvey using stored procedures.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure defined in the mapper</param>
        /// <param name="args">The arguments to the stored procedure command</param>
        public IEntityObjectList<ScantronDemographicsSurvey> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory base, so the rows replace any
            // matching objects already held in the context.
            return (IEntityObjectList<ScantronDemographicsSurvey>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Fetches a limited list of ScantronDemographicsSurvey using a qualifier based on the supplied
        /// format string and parameters for that format string.  IF no parameters are supplied, then the resulting
        /// qualifier will be just the format string.  This methods calls Qualifier.Format(), please see this
        /// method for details on format strings.
        /// </summary>
        /// <param name="limit">The limit on the number of rows returned</param>
        /// <param name="qualifierFormat">The qualifier format string</param>
        /// <param name="parameters">The parameters to format into the qualifier string</param>
        public new IEntityObjectList<ScantronDemographicsSurvey> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The format string gets the same handling as in Find; only the row count differs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the rows returned; this method does not check for zero or negative
            // values.
            return (IEntityObjectList<ScantronDemographicsSurvey>)base.FindWithLimit(limit, q);
        }
    }
}
