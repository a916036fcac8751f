using System;
using System.Collections.Generic;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for EmployerFactory.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class EmployerFactory : ObjectFactoryTable<Employer>
	{
		public EmployerFactory( ObjectContext context) : base(context) {}

		/// <summary>
		/// Constructs a new object that is "in memory".
		/// Changes made to this object will not take place until
		/// the <see cref="ObjectContext.SaveChanges"/>
		/// method is called on the context.
		/// </summary>
		/// <example>
		/// <code>
		/// ObjectContext context = new ObjectContext();
		/// EntityObjectType eo = context.EntityObjectTypeFactory.CreateObject();
		/// context.SaveChanges();
		/// </code>
		/// </example>
		public Employer CreateObject(System.Guid pkvalue)
		{
			// The single key value is wrapped as an array because the base factory handles
			// composite keys generically.
			return (Employer)CreateObject(new System.Object[]{pkvalue});
		}

		/// <summary>
		/// Replaces any in memory objects in the <see cref="ObjectContext">ObjectContext</see>
		/// with those from the database and then returns that copy of the object.
		/// If transaction isolation levels are set up appripriately then objects 
		/// returned by this method and future database fetches will always return the same
		/// copy of the object unless that object is marked with <see cref="ObjectContext.LoadRules.Preferred"/>
		/// </summary>
		/// <returns><see cref="Employer"/></returns>
		/// <example>
		/// <code>
		/// <see cref="Employer"/> eo = context.EmployerFactory.ReplaceObject();
		/// </code>
		/// </example>
		public Employer ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database and replaces any in-memory copy, so unsaved local changes
			// to that object are discarded.
			return (Employer)ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns the <see cref="Employer"/> object corresponding to the primary key arguements
		/// if there is currently an object in the <see cref="ObjectContext"/> that corresponds to this record (or a sub type).
		/// Otherwise attempts to locate the correct type contained in the database.
		/// <returns><see cref="Employer"/></returns>
		/// <example>
		/// <code>
		/// <see cref="Employer"/> eo = context.EmployerFactory.FindObject();
		/// </code>
		/// </example>
		/// </summary>
		public Employer FindObject(System.Guid arg0)
		{
			// Returns the in-context copy when one exists, and queries the database only
			// otherwise.
			return FindObject(new object[]{arg0});
		} 

		/// <summary>
		/// Finds a list of objects matching the criteria in the <see cref="Qualifier"/> argument.
		/// The Qualifier uses database column names rather than object attribute names.
		/// </summary>
		/// <example>
		/// <code>
		/// Qualifier q = Qualifier.NotNull(SomeTable.NOTNULLPROPERTY);
		/// IEntityObjectList<<see cref="Employer"/>> list = context.<see cref="Employer"/>Factory.Find(q);
		/// </code>
		/// </example>
		public new IEntityObjectList<Employer> Find(Qualifier q)
		{
			return (IEntityObjectList<Employer>) base.Find(q);
		} 

		/// <summary>
		/// Convenience method that generates a simple qualifier based on the format string and <see cref="Qualifier.Format(String,..)"/> method.
		/// </summary>
		/// <param name="qualifierFormat"><code>String argument containing {0},{1}..</code></param>
		/// <param name="parameters">Optional Paramerters that will be inserted into the qualifier <code>string.Format(qualifierFormat, parameters)</code></param>
		/// <remarks>
		/// Qualifier supports a standard set of operators including "Between", "In", "Not", "Not", etc. For advanced qualifiers
		/// see the Qualifier class.
		/// </remarks>
		/// <example>
		/// The employee table is represented in code by an EmployeeFactory class and an Employee class.  The EmployeeFactory
		/// uses the TSQL column names when it builds a qualifier and then returns a EntityObjectList.  For more
		/// information about objects and object lists read their class level documentation.
		/// <code>
		/// <see cref="Employer"/>Factory eoFactory = context.<see cref="Employer"/>Factory;
		/// EntityObjectList<see cref="Employer"/>List eoList = eoFactory.Find("{0}='{1}'",EmployeeTable.USERNAME, "Admin");
		/// EntityObjectList<see cref="Employer"/>List sorted = eoList.Sort("userName");
		/// Console.WriteLine("Found {0} Employees", eoList.Count);
		/// foreach (Employee emp in sorted) {
		/// 	Console.WriteLine("\t" + emp.UserName + " " + emp.Address.City ?? "Unknown"); //Nullable value checking
		/// }
		/// </code>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="EntityObjectList"/>
		/// </example>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="EntityObjectList"/>
		public IEntityObjectList<Employer> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the formatted string, so values should be passed as
			// parameters rather than concatenated into the format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Employer>) base.Find(q);
		} 

		/// <summary>
		/// Performs a stored procedure request that returns a <see cref="IEntityObjectList"/> of objects.
		/// The context locks any database updates during the execution of this method and performs updates before
		/// locking occurs.
		/// </summary>
		public IEntityObjectList<Employer> FetchEntityList(string sSPName, params object[] args)
		{
			// Per the documented contract, pending updates are performed before the context locks
			// updates for the duration of the procedure.
			return (IEntityObjectList<Employer>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects of this type
		/// in the database.
		/// </summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public IEntityObjectList<Employer> FindAllObjects()
		{
			return (IEntityObjectList<Employer>) base.FindAllObjects();
		}

		/// <summary>
		/// Important Stored Procedures that aren't used as join targets should ALWAYS override
		/// This method and use the ReplaceEntityList() method in the <see cref="ObjectContext"/> 
		/// </summary>
		public IEntityObjectList<Employer> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context so that the returned objects replace any copies already
			// held in memory.
			return (IEntityObjectList<Employer>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Convenience method that generates a simple qualifier based on the format string and <see cref="Qualifier.Format(String,..)"/> method.
		/// </summary>
		/// <param name="limit">Maximum number of results to fetch</param>
		/// <param name="qualifierFormat"><code>String argument containing {0},{1}..</code></param>
		/// <param name="parameters">Optional Paramerters that will be inserted into the qualifier <code>string.Format(qualifierFormat, parameters)</code></param>
		/// <remarks>
		/// Qualifier supports a standard set of operators including "Between", "In", "Not", "Not", etc. For advanced qualifiers
		/// see the Qualifier class.
		/// </remarks>
		/// <example>
		/// The employee table is represented in code by an EmployeeFactory class and an Employee class.  The EmployeeFactory
		/// uses the TSQL column names when it builds a qualifier and then returns a EntityObjectList.  For more
		/// information about objects and object lists read their class level documentation.
		/// <code>
		/// <see cref="Employer"/>Factory eoFactory = context.<see cref="Employer"/>Factory;
		/// EntityObjectList<see cref="Employer"/>List eoList = eoFactory.Find("{0}='{1}'",EmployeeTable.USERNAME, "Admin");
		/// EntityObjectList<see cref="Employer"/>List sorted = eoList.Sort("userName");
		/// Console.WriteLine("Found {0} Employees", eoList.Count);
		/// foreach (Employee emp in sorted) {
		/// 	Console.WriteLine("\t" + emp.UserName + " " + emp.Address.City ?? "Unknown"); //Nullable value checking
		/// }
		/// </code>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="EntityObjectList"/>
		/// </example>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="EntityObjectList"/>
		public IEntityObjectList<Employer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Limit caps the number of rows fetched; the qualifier is built the same way as in
			// Find.
			return (IEntityObjectList<Employer>) base.FindWithLimit(limit, q);
		} 
	}
}
