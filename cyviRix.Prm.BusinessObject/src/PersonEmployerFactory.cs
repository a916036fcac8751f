using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary> 
	/// Business Object Factory Class generated for PersonEmployer table. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersonEmployerFactory : ObjectFactoryTable<PersonEmployer>
	{
		/// <summary> 
		/// This constructor is obsolete. Please use the constructors on the ObjectContext instead for creating instances of this factory.
		/// </summary>
		public PersonEmployerFactory ( ObjectContext context ) : base ( context )
		{
		}

		/// <summary>
		/// Used to create a new object instance from this table.
		/// </summary>
		/// <returns>
		/// Returns the newly created (but not saved) object instance. 
		/// </returns>
		public PersonEmployer CreateObject(Guid pkvalue)
		{
			// The key is passed as a single-element array because the factory supports composite
			// keys.
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// This method replaces the existing object with an updated (or new) object of the same key.
		/// </summary>
		/// <remarks>If you are concerned about overwriting, please check out http://www.neosystems.com/KB_Item.aspx?id=ReplaceObjectWarning. </remarks>
		/// <param name='arg0'>The table's key argument (also called a direct key or PK)</param>
		/// <returns>Returns the object from the database (after replacing it).</returns>
		
		
		public PersonEmployer ReplaceObject(Guid arg0)
		{
			// Reloads the row for this key from the database, overwriting any unsaved changes held
			// for it in the context.
			return (PersonEmployer)base.ReloadObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Locate a specific PersonEmployer entity by its PK or return null if not found.
		/// </summary>
		/// <param name="arg0">The table's key argument (also called a direct key or PK)</param>
		/// <returns>Returns the object that was found or null.</returns>
		public PersonEmployer FindObject(System.Guid arg0)
		{
			// Returns null when no object with this key is found.
			return (PersonEmployer)FindObject(new object[]{arg0});
		}

#region Finder Methods
		/// <summary>
		/// Execute a general qualifer query from the database and construct PersonEmployer objects from the results.
		/// 
		/// </summary>
		/// <param name="q">The query to search on.</param>
		/// <returns>An EntityObjectList of objects representing what was found in the database.</returns> 
		public IEntityObjectList<PersonEmployer> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Create and execute a general qualifier query by using a format string for the qualifier. For more information 
		/// on the format of the string, refer to the documentation of the Qualifier object, or the Qualifier helptopic.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format string (like SQL query)</param>
		/// <param name="parameters">A variable length list of objects to substitute for parameters (%1 starts at index 0).</param>
		/// <returns>An EntityObjectList of objects representing what was found in the database.</returns> 
		public IEntityObjectList<PersonEmployer> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted by position, with %1 taking the element at index 0.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Executes an arbitrary stored procedure over the connection and constructs PersonEmployer objects from the results.
		/// The stored procedure must emit all the column information from the PersonEmployer table.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">Arguments to be specified to the stored procedure by position.</param>
		/// <returns>An EntityObjectList of PersonEmployer objects constructed from the results.</returns>
		public IEntityObjectList<PersonEmployer> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return every PersonEmployer column, or the objects cannot be
			// built from its rows.
			return (IEntityObjectList<PersonEmployer>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Loads every row of the table, so the result grows with the whole table.
		/// </summary>
		public IEntityObjectList<PersonEmployer> FindAllObjects()
		{
			return (IEntityObjectList<PersonEmployer>)base.FindAllObjects();
		}


		/// <summary>
		/// Executes an arbitrary stored procedure over the connection and replaces existing entries in the cache with new
		/// database values if necessary. PersonEmployer objects are constructed and returned based on the results.
		/// The stored procedure MUST emit all the column information from the PersonEmployer table.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">Arguments to be specified to the stored procedure by position.</param>
		/// <returns>An EntityObjectList of PersonEmployer objects constructed from the results.</returns>
		public IEntityObjectList<PersonEmployer> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, cached entries with the same keys are replaced by the
			// database values.
			return (IEntityObjectList<PersonEmployer>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary> 
		/// Executes a general qualifier based database query using "limit"...no magic rocket science here.
		/// "Limit" is a keyword in many DBMSes at the end of queries that limit the number of results returned.
		/// For example, finding the top 5 customers by sales can be done in SQL as 
		/// SELECT * FROM CUSTOMERS ORDER BY SALES LIMIT 5, or SELECT top 5 * from CUSTOMERS ORDER BY SALES
		/// </summary> 
		/// <param name="limit">The maximum results to return</param>
		/// <param name="qualifierFormat">A qualifier format string (like SQL query)</param>
		/// <param name="parameters">A variable length list of objects to substitute for parameters (%1 starts at index 0).</param>
		/// <returns>An EntityObjectList of objects representing what was found in the database.</returns> 
		public IEntityObjectList<PersonEmployer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit objects are returned; ordering, if any, comes from the qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PersonEmployer>) base.FindWithLimit(limit, q);
		}

#endregion

	
		#region Methods for creating / retreiving the entity

		#endregion

	}
}
