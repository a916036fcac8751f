using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for creating and finding <c>PatientOutsideProvider</c> objects.
	/// </summary>
	/// <remarks>
	/// This object is generated. To make modifications, see the
	/// instructions at the top of the file.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class PatientOutsideProviderFactory : ObjectFactoryTable<PatientOutsideProvider>
	{

		//------------------------ Constructors ------------------------

		/// <summary>
		/// Constructs a new instance of the factory class.
		/// </summary>
		/// <param name="context">ObjectContext to use</param>
		public PatientOutsideProviderFactory(ObjectContext context) : base (context)
		{
		}

		//------------------------- Object -------------------------

		#region Create Methods
		/// <summary>
		/// Creates a new instance of the specified type of <c>PatientOutsideProvider</c> object.
		/// <para>The database is not modified until the object is explicitly persisted.</para>
		/// </summary>
		/// <param name="pkvalue">The <c>PatientOutsideProviderUid</c> property value to assign to the new object.</param>
		/// <returns>
		/// A new instance of the <c>PatientOutsideProvider</c> object is returned, without performing a
		/// database operation.
		/// </returns>
		public PatientOutsideProvider CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return base.CreateObject(new object[] {pkvalue});
		}
		#endregion

		#region Load Methods
		/// <summary>
		/// Retrieves the <c>PatientOutsideProvider</c> object for the specified primary key under the
		/// specified ObjectContext.
		/// If the context already maintains a copy, then this method will replace any
		/// outstanding copy.
		/// </summary>
		/// <remarks>
		/// <para>			
		/// This method will relinquish control of the corresponding object under the
		/// original object context, and create a new object having the same primary
		/// key under the specified ObjectContext.  Callers can potentially loose
		/// changes made to the corresponding object.
		/// Use <see cref="FindObject(string, object[])"/> to retrieve an existing copy
		/// if one exists.
		/// </para>
		/// <para>The primary key column is: PatientOutsideProviderUid</para> 
		/// </remarks>
		/// <param name="arg0">
		/// The <c>PatientOutsideProviderUid</c> property value.
		/// </param>
		/// <returns>
		/// This method returns a <c>PatientOutsideProvider</c> object with a primary key column having the specified value under
		/// the specified object context.
		/// If no object is found, then null is returned.
		/// </returns>
		public PatientOutsideProvider ReplaceObject( System.Guid arg0 )
		{
			// Reloads from the database, so unsaved changes to a copy already held in this context
			// may be lost; use FindObject to keep them.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Finds the <c>PatientOutsideProvider</c> object with the specified primary key, first
		/// searching under the ObjectContext associated with the factory and then
		/// searching the database.  If no row is found having the specified primary key,
		/// a null value is returned.
		/// The primary key column is: PatientOutsideProviderUid
		/// </summary>
		/// <param name="arg0">
		/// The <c>PatientOutsideProviderUid</c> property value.
		/// </param>
		/// <returns>
		/// This method returns a <c>PatientOutsideProvider</c> object with the specified primary key; null
		/// if no object was found.
		/// </returns>
		public PatientOutsideProvider FindObject (
			System.Guid arg0 )
		{
			// Checks objects already in the context before the database, so unsaved changes stay
			// visible; null when nothing matches.
			return base.FindObject(new object[] { arg0});
		}
		#endregion
		#region Find Methods
		/// <summary>
		/// Retrieves the objects from the database that satisfies the given query qualification.
		/// </summary>
		/// <remarks>
		/// For performance reasons, if none of the objects are currently in memory, the resulting
		/// list is sorted in ascending order by the specified qualifier criteria.
		/// <para>
		/// When executing finds, this factory object will adjust the passed
		/// qualifier by reformatting unnormalized references to their normalized
		/// fully-qualified counterpart.
		/// </para>
		/// <para>
		/// You may also pass unqualified table column references and the factory
		/// will adjust your qualifier reference to it's fully-qualified counterpart.
		/// </para>
		/// <para>
		/// Additionally, the factory will format DateTime and boolean object values to
		/// match the target RDBMSs pattern.
		/// </para>
		/// <para>
		/// Qualifiers are normalized by using object path notation,
		/// <br>&nbsp;&nbsp; For example: VendorCode = "ABC" will become PurchaseOrder.VendorCode = "ABC"</br>
		/// <br>&nbsp;&nbsp; EmployeeReview.TimeCarded.TimeOff.TimeOffTypeId = 'X' will become</br>
		/// <br>&nbsp;&nbsp; EmployeeReview.TimeCarded.TimeOff.TimeOffType.TimeOffTypeId = 'X'</br>
		/// Protecting table column references (such as TimeOff.Desc) is recommended, since
		/// the use of unprotected RDBMS keywords as table column name references creates
		/// compatibility issues.
		/// <para>
		/// For performance reasons, the query will fetch the rows in chunks if it
		/// is determined that the number of possible rows may be more than 1000.
		/// This can have the side effect of fetching more rows than the database
		/// may be capable of handling (for example, in Microsoft Access).  When
		/// you discover these limitations, it may be best to try to constrain the
		/// objects to be updated in a smaller number of rows and try again.
		/// </para>
		/// </remarks>
		/// <param name="q">
		/// Qualifier of the object to find.
		/// </param>
		/// <returns>
		/// This method returns an IEntityObjectList of type <c>PatientOutsideProvider</c> for the specified
		/// filter.  If no matching rows are found, this method returns a empty list.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves the objects from the database based on the specified query qualification.
		/// </summary>
		/// <remarks>
		/// <para>			
		/// The <c>qualifierFormat</c> string has format replacements specified by the
		/// following syntax:
		/// <code>
   		///  Format := '{' Arg [',' ('-' | '+') Width] [':' formatstring] '}'             
		///  Arg    := integer | objectPath
		///  Width  := integer
		/// </code>
		/// Normalized property references may also be used in the qualifiers format
		/// string.  For example, you can use either of the following:
		/// <ul>
		/// <li>"CustFirstName LIKE {0}"</li>
		/// <li>"Customer.FirstName LIKE {0}"</li>
		/// </ul>
		/// </para>
		/// <para>
		/// Use <see cref="FindWithLimit">FindWithLimit</see> if you want to constrain the number results returned
		/// in order to avoid large queries that degrade performance.
		/// </para>
		/// </remarks>
		/// <param name="qualifierFormat">Query guidelines as described above.</param>
		/// <param name="parameters">Parameters to the format.</param>
		/// <returns>
		/// This method returns an IEntityObjectList of type <c>PatientOutsideProvider</c> for the specified
		/// filter.  If no matching rows are found, this method returns an empty list.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted through Qualifier.Format, not by string concatenation, so
			// values are formatted by the qualifier rules.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion




		/// <summary>
		/// Run a stored procedure which returns a list of PatientOutsideProvider entity object(s).
		/// </summary>
		/// <param name="sSPName">Store procedure name </param>
		/// <param name="args">Parameters to the Store procedure </param>
    	/// <returns>
    	/// This method returns an IEntityObjectList of type PatientOutsideProvider for the specified
    	/// filter.  If no matching PatientOutsideProvider exist, this method returns an empty
    	/// list.
    	/// </returns>
		public IEntityObjectList<PatientOutsideProvider> FetchEntityList(string sSPName, params object[] args)
		{

			// The cast assumes the stored procedure returns rows of this table's shape.
			return (IEntityObjectList<PatientOutsideProvider>) base.FindStoredProcedure(sSPName, args);
		}


		/// <summary>
		/// Retrieves all the <c>PatientOutsideProvider</c> objects.
		/// </summary>
		/// <returns>
		/// This method returns an IEntityObjectList of type <c>PatientOutsideProvider</c> for the specified
		/// filter.  If no matching rows are found, this method returns an empty list.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> FindAllObjects () 
		{
			return (IEntityObjectList<PatientOutsideProvider>)base.FindAllObjects();
		}
		/// <summary>
		/// Firstly, remove the traced PatientOutsideProvider entity object. Then execute the stored procedure and after that the latest row will be retrieved from the table and converted to a PatientOutsideProvider entity object. 
		/// </summary>
		/// <param name="sSPName">Store procedure name </param>
		/// <param name="args">Parameters to the Store procedure </param>
    	/// <returns>
    	/// This method returns an IEntityObjectList of type PatientOutsideProvider for the specified
    	/// filter.  If no matching PatientOutsideProvider exist, this method returns an empty
    	/// list.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> ReplaceEntityList(string sSPName, params object[] args)
		{

			// Delegates to the context, which removes the tracked object before running the
			// procedure and reading back the latest row.
			return (IEntityObjectList<PatientOutsideProvider>) base.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Retrieves the objects from the database using the specified <c>qualifierFormat</c>.
        /// Limits the number of records returned to a number specified by the <c>limit</c>
        /// parameter.
        /// </summary>
        /// <remarks>
        /// <para>			
        /// The <c>qualifierFormat</c> string has format replacements specified by the
        /// following syntax:
        /// <code>
        ///  Format := '{' Arg [',' ('-' | '+') Width] [':' formatstring] '}'             
        ///  Arg    := integer | objectPath
        ///  Width  := integer
        /// </code>
        /// </para>
        /// </remarks>
        /// <param name="qualifierFormat">Query guidelines as described above.</param>
        /// <param name="limit">Maximum number of rows to return</param>
        /// <param name="parameters">Parameters to the format.</param>
        /// <returns>
        /// This method returns an IEntityObjectList of type <c>PatientOutsideProvider</c> for the specified
        /// filter.  If no matching rows are found, this method returns an empty list.
        /// </returns>
        public IEntityObjectList<PatientOutsideProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // limit caps the number of rows returned, unlike Find, which may fetch in chunks past
            // 1000 rows.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientOutsideProvider>)base.FindWithLimit(limit, q);
        }
	}
}
