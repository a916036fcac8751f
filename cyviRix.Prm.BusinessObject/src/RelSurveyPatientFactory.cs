using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Region: 
    //
    // RelSurveyPatientFactory provides for a Factory interface for RelSurveyPatient.
    //
    [ExcludeFromCodeCoverage]
    public class RelSurveyPatientFactory : ObjectFactoryTable<RelSurveyPatient>
    {
        #region Constructors: 
		/// <summary>
		/// Table-backed factory for RelSurveyPatient records, bound to one object context.
		/// </summary>
		public RelSurveyPatientFactory(ObjectContext context) : base(context)
        {
        }
        #endregion

        #region Create, Replace & Find Methods: 
		/// <summary>
        /// Creates a new object based off of the unique identifier.
        /// </summary>
        /// <param name="pkvalue">id</param>
        /// <returns>A new RelSurveyPatient object</returns>
        public RelSurveyPatient CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in an array because the base factory takes composite keys. Here
            // the key is the single Guid RelSurveyPatientUid.
            return base.CreateObject(new object[] { pkvalue });
        }
			
        /// <summary>
        /// Reloads the object. If changed in the database the object will contain new data.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>A RelSurveyPatient object</returns>
        public RelSurveyPatient ReplaceObject(System.Guid uid)
        {
            // Despite the name, this reloads the record from the database, so any unsaved changes
            // held in the context may be replaced.
            return base.ReloadObject(new object[] { uid });
        }

        /// <summary>
        /// Finds a single object based off of the primary key.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>A RelSurveyPatient object</returns>
        public RelSurveyPatient FindObject(System.Guid uid)
        {
            // Looks up the record by primary key. What happens when nothing matches is decided by
            // the base FindObject.
            return base.FindObject(new object[] { uid });
        }

        /// <summary>
        /// This version of Find() uses a Qualifier object to include a WHERE clause in the SQL that
        /// selects the data to populate the business objects.
        /// </summary>
        /// <param name="q">Qualifier object</param>
        /// <returns>An EntityList of entity type objects</returns>
        public new IEntityObjectList<RelSurveyPatient> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// This version of Find() uses a "format" string to include a WHERE clause in the SQL that
        /// selects the data to populate the business objects. Parameters in the form of {0}, {1}
        /// will be parsed and replaced with the elements from the object array.
        /// </summary>
        /// <param name="qualifierFormat">qualifier formatting string</param>
        /// <param name="parameters">object array of paramenteres</param>
        /// <returns>An EntityList of entity type objects</returns>
        public new IEntityObjectList<RelSurveyPatient> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders such as {0} and {1} in the format are filled from parameters in order,
            // so the count of parameters must match the placeholders used.
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            
            return base.Find(q);
        }
        #endregion

        #region FetchList Methods: 
        /// <summary>
        /// Fetches a List of objects using a stored procedure.
        /// </summary>
        /// <param name="sSPName">Stored procedure name</param>
        /// <param name="args">Arguments to the stored procedure</param>
        /// <returns>An EntityList of entity type objects</returns>
        public IEntityObjectList<RelSurveyPatient> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped for this entity.
            return (IEntityObjectList<RelSurveyPatient>)base.FindStoredProcedure(sSPName, args);
        }
        #endregion

        #region FindAllObjects Methods: 
		/// <summary>
        /// Finds all objects.
        /// </summary>
        /// <returns>A list of all the RelSurveyPatient objects</returns>
        public new IEntityObjectList<RelSurveyPatient> FindAllObjects()
        {
            // Loads every row of the table, so the result grows with the whole table.
            return (IEntityObjectList<RelSurveyPatient>)base.FindAllObjects();
        }
        #endregion

        #region Replace Methods: 
        /// <summary>
        /// Executes a stored procedure and replaces the current results with the results of the query. This
        /// is used mainly when you are retrieving multiple record sets from the database. If only one record
		/// is set is returned it will create an EntityList of that type.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Paramenters for stored procedure</param>
        /// <returns>EntityObject derived from EntityObject</returns>
        public IEntityObjectList<RelSurveyPatient> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The call is delegated to the context rather than the factory base, so records
            // already loaded in the context may be replaced by the new results.
            return (IEntityObjectList<RelSurveyPatient>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

        #region FindWithLimit Methods: 
		
		/// <summary>
		/// This version of FindWithLimit() uses a "format" string to include a WHERE clause in the SQL that
		/// selects the data to populate the business objects. The var args is parsed like followed: 
		/// Find("ContractName LIKE '{0}' AND CreationDate > '{1}'", "Boeing", new DateTime(1999,12,31));
		/// </summary>
		/// <param name="limit">amount to limit the search</param>		
		/// <param name="qualifierFormat">SQL select string format. Uses PropNames.</param>
		/// <param name="parameters">Search Key and Value pairs delimited by commas.</param>
		/// <returns>EntityObjectList of entityTypes</returns>
        public IEntityObjectList<RelSurveyPatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Uses the same qualifier formatting as Find. The limit caps how many records are
            // returned.
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            
            return (IEntityObjectList<RelSurveyPatient>)base.FindWithLimit(limit, q);
        }
        #endregion		
    }
    #endregion	
}
