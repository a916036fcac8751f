using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A factory intended to create or retrieve objects corresponding to the records in the underlying table PatientHistoryDetail
    /// </summary>
    /// <value> PatientHistoryDetail Factory is used to create or retrieve objects corresponding to the records in the underlying table 'PatientHistoryDetail'.</value>
    ///<remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
    [ExcludeFromCodeCoverage]
    public class PatientHistoryDetailFactory : ObjectFactoryTable<PatientHistoryDetail>
    {
        /// <summary>
        /// Instantiates an instance of the PatientHistoryDetailFactory class.
        /// </summary>
        /// <param name="context">ObjectContext to put created objects in and get existing objects from.</param>
        ///<remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
        public PatientHistoryDetailFactory( ObjectContext context ) : base( context ) {}

        /// <summary>
        /// Creates a strong-typed new PatientHistoryDetail bussiness object in the objectContext.
        /// </summary>
        /// <param name="pkvalue">Specific PatientHistoryDetailUid to create the object with.</param>
        /// <value>This will create a new PatientHistoryDetail object.</value>
        public PatientHistoryDetail CreateObject( System.Guid pkvalue )
        {
            // The key is wrapped in a one-element array because the table has a single primary key
            // column, PatientHistoryDetailUid. Its position must match PrimaryKeyColumns in
            // PatientHistoryDetailMap.
            return CreateObject( new object[] { pkvalue } );
        }

        /// <summary>
        /// Replaces an instance of PatientHistoryDetail bussiness object in the ObjectContext.
        /// </summary>
        /// <param name="arg0">PatientHistoryDetailUid of the object to replace.</param>
        /// <returns>A newly loaded business object</returns>
        public PatientHistoryDetail ReplaceObject( System.Guid arg0 )
        {
            // This delegates to ReloadObject with the same one-element key array used by
            // CreateObject and FindObject.
            return ReloadObject( new object[] { arg0 } );
        }

        /// <summary>
        /// Finds a strongly-typed PatientHistoryDetail bussiness object in the objectContext.
        /// <returns>The business object identified by the PatientHistoryDetailUid.</returns>
        ///<remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
        /// </summary>
        public PatientHistoryDetail FindObject( System.Guid arg0 )
        {
            // The Guid is wrapped explicitly so the call resolves to the base object[] overload
            // and does not recurse into this method.
            return FindObject( new object[] { arg0 } );
        }

        /// <summary>
        /// This method uses a neutral syntax to build queries. For basic tables, this syntax is straightforward and
        /// resembles strongly to SQL. More complex syntax is supported, please refer to the documentation for that 
        /// level of information.
        /// </summary>
        /// <remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
        /// <param name="q">Qualifer to search by.</param>
        /// <returns>
        /// An IEntityObjectList containing business objects corresponding to the search query.
        /// If there are no matches, the list will be returned as an empty list.
        /// </returns>
        public IEntityObjectList<PatientHistoryDetail> Find( Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// Find for supplied qualifier format string and parameters.
        /// </summary>
        /// <remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
        /// <param name="qualifierFormat">Qualifier search string.</param>
        /// <param name="parameters">String parameters.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList" />PatientHistoryDetail list containing business objects corresponding to the search query. If there are no matches, the list will be returned as an empty list.</returns>
        public IEntityObjectList<PatientHistoryDetail> Find( string qualifierFormat, params object[] parameters )
        {
            // Values are handed to Qualifier.Format separately rather than concatenated into the
            // string here. Placeholders in qualifierFormat such as {0} and {1} take parameters by
            // position.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // This routes through the typed Find(Qualifier), so both Find overloads return the
            // same list type.
            return this.Find(q);
        }

        /// <summary>
        /// This method calls the database's stored procedures and returns a collection of PatientHistoryDetail entity objects.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to retrieve.</param>
        /// <param name="args">An object array containing the parameters of the stored procedure.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList" />PatientHistoryDetail list.</returns>
		/// <remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
		public IEntityObjectList<PatientHistoryDetail> FetchEntityList(string sSPName, params object[] args)
        {
			// The cast assumes the stored procedure returns rows shaped like the
			// PatientHistoryDetail table. args are passed in the order the procedure declares its
			// parameters.
			return (IEntityObjectList<PatientHistoryDetail>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// This method will return all PatientHistoryDetail object in the database for this factory.
        /// </summary>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList" />PatientHistoryDetail list.</returns>
		public IEntityObjectList<PatientHistoryDetail> FindAllObjects()
		{
			// This loads every row of the table with no filter or limit, so its cost grows with
			// the size of the table.
			return (IEntityObjectList<PatientHistoryDetail>)base.FindAllObjects();
		}

        /// <summary>
        /// replaces an entity list of objects in the database by using the stored procedure.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to retrieve.</param>
        /// <param name="args">An object array containing the parameters of the stored procedure.</param>
        /// <returns>List of <see cref="Neo.Core.IEntityObjectList" />PatientHistoryDetail.</returns>
		public IEntityObjectList<PatientHistoryDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context and not the factory base.
			return (IEntityObjectList<PatientHistoryDetail>)Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Find for supplied qualifier format string and parameters.
        /// </summary>
		/// <param name="limit">The number of record that is retrieved from the query.</param>
        /// <param name="qualifierFormat">Qualifier search string.</param>
        /// <param name="parameters">String parameters.</param>
        /// <returns>An IEntityObjectList containing business objects corresponding to the search query. If there are no matches, the list will be returned as an empty list.</returns>
        public IEntityObjectList<PatientHistoryDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built the same way as in Find. limit caps how many objects come
            // back, so with limit 10 and 50 matches only 10 are returned.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientHistoryDetail>)base.FindWithLimit(limit, q);
        }
    }
}
