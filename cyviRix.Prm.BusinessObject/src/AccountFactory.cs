using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
		/// <summary>
	/// Generated code for Factory class <see cref="AccountFactory"/> that creates objects of type <see cref="Account"/>.
	/// </summary>
	/// <remarks>
	/// Factory class that contains methods to create, find and reload objects of type Account that are controlled by the Neo Data and Configuration Management System.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class AccountFactory : ObjectFactoryTable<Account>
	{
		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		/// <param name="context">The object context to use.</param>
		public AccountFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new object of type Account.
		/// </summary>
		/// <param name="pkvalue">PK of type <see cref="System.Guid"/>, <c>AccountUid</c></param>
		/// <returns>
		/// A single new instance of type <see cref="Account"/>
		/// </returns>
		public Account CreateObject(System.Guid pkvalue)
		{
			// The single Guid is wrapped in a one-element array because the base factory takes key
			// values in the order of PrimaryKeyColumns, which for Account holds only AccountUid.
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Reloads a single object of type Account.
		/// </summary>
		/// <param name="arg0">PK of type <see cref="System.Guid"/>, <c>AccountUid</c></param>
		/// <returns>
		/// A single instance of type <see cref="Account"/>
		/// </returns>
		public Account ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject delegates to ReloadObject, so it refreshes the object with this key
			// from the database rather than building a new one; the array order again follows
			// PrimaryKeyColumns.
			return ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds an object of type Account
		/// </summary>
		/// <returns>
		/// A single instance of type <see cref="Account"/>
		/// </returns>
		/// <param name="arg0">PK of type <see cref="System.Guid"/>, <c>AccountUid</c></param>
		public Account FindObject(System.Guid arg0)
		{
			// Looks up by the same one-element key array; only AccountUid is passed, so a key with
			// more columns would need this array to grow to match.
			return FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds a list of objects of type Account.
		/// </summary>
		/// <param name="q">The filter to use when looking for specific objects.</param>
		/// <returns>
		/// A list of type <see cref="IEntityObjectList{Account}"/> containing all of the matching objects.
		/// </returns>
		public new IEntityObjectList<Account> Find(Qualifier q)
		{
			// Declared with new to narrow the return type to the Account list; a caller holding
			// the base factory type reaches the base method instead of this one.
			return base.Find(q);
		}

		/// <summary>
		/// Finds a list of objects of type Account.
		/// </summary>
		/// <param name="qualifierFormat">A set of qualifier expressions in an SQL like syntax used to filter the contents of the list.</param>
		/// <param name="parameters">Optional replaceable parameters that are specified in the <paramref name="qualifierFormat"/>.</param>
		/// <returns>
		/// A list of type <see cref="IEntityObjectList{Account}"/> containing all of the matching objects.
		/// </returns>
		/// <remarks>
		/// Refer to the Neo Application Developer Guide and the topic "Expression Based Filtering Using Qualifier Format Strings" for examples and descriptions of the <paramref name="qualifierFormat" /> string.
		/// </remarks>
		/// <example>
		/// The following code snippet loads a list of objects of type Account using the Find method, passing a qualifier string.
		/// <code>
		/// IEntityObjectList list = factory.Find("(FirstName = 'John') and (LastName = 'Smith')");
		/// if(list.Count &amp;gt; 0)
		/// {
		/// 	MessageBox.Show("Found John Smith); 
		/// }
		/// </code>
		///</example>
		/// <exception cref="Neo.Core.NeoException"> if an error occurs while retrieving the list of objects.</exception>
		public new IEntityObjectList<Account> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is parsed from the format string and its parameters before any query
			// runs, so a malformed format fails here rather than at the database.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Finds a list of objects of type Account by running a query/view from the database.
		/// </summary>
		public new IEntityObjectList<Account> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped as Account; the procedure
			// name and arguments go through unchanged.
			return (IEntityObjectList<Account>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects of type Account
		/// </summary>
		/// <returns>
		/// A list of type <see cref="IEntityObjectList{Account}"/> containing all of the matching objects.
		/// </returns>
		/// <remarks>
		/// FindAllObjects is useful for simple select queries or queries that would return very few rows. However, it is better to use the <see cref="AccountFactory.Find(string,object[])"/> method in the LINQ namespace or the Qualifier based find and limit the number of rows returned by the query.
		/// </remarks>
		public new IEntityObjectList<Account> FindAllObjects()
		{
			// Loads every Account row with no filter or limit, so the cost grows with the whole
			// table.
			return (IEntityObjectList<Account>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces the contents of the current list by running a query/view from the database.
		/// </summary>
		/// <param name="sSPName">The stored procedure that returns a list of type Account that will be loaded to the list.</param>
		/// <returns>
		/// The list object that is passed into the controller when the method is called.
		/// </returns>
		/// <param name="args">The parameters to the stored procedure.</param>
		public new IEntityObjectList<Account> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the Context rather than the base factory, and the result is cast
			// to the Account list type.
			return (IEntityObjectList<Account>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of objects of type Account.
		/// </summary>
		/// <param name="limit">The max number of rows that should be returned by the query when retrieving data from the database.</param>
		/// <param name="qualifierFormat">A set of qualifier expressions in an SQL like syntax used to filter the contents of the list.</param>
		/// <param name="parameters">Optional replaceable parameters that are specified in the <paramref name="qualifierFormat"/>.</param>
		/// <returns>
		/// A list of type <see cref="IEntityObjectList{Account}"/> containing all of the matching objects.
		/// </returns>
		/// <see cref="AccountFactory.Find(string,object[])"/>
		public new IEntityObjectList<Account> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Parsing matches Find(string, object[]); the only difference is the row limit handed
			// to the base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Account>)base.FindWithLimit(limit, q);
		}
	}
}
