using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///	An object factory that creates and loads RelReimbursementRuleLetterModel objects.
	/// </summary>
	/// <remarks>
	/// See the <see cref="ObjectFactoryTable{RelReimbursementRuleLetterModel}"/> class for more details on inherited methods.
	/// </remarks>
	/// <seealso cref="RelReimbursementRuleLetterModel"/>
	/// <seealso cref="RelReimbursementRuleLetterModelMap"/>
	/// <seealso cref="IEntityObject"/>
	/// <seealso cref="EntityObject"/>
	/// <seealso cref="EntityObject{RelReimbursementRuleLetterModel}"/>
	/// <seealso cref="EntityObjectList"/>
	/// <seealso cref="EntityObjectList{RelReimbursementRuleLetterModel}"/>
	/// <seealso cref="Qualifier"/>
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleLetterModelFactory : ObjectFactoryTable<RelReimbursementRuleLetterModel>
	{
		#region Construction

		public RelReimbursementRuleLetterModelFactory(ObjectContext context) : base(context) { }

		#endregion

		#region Public Methods

		/// <summary>
		/// Creates a RelReimbursementRuleLetterModel object and initializes it with the given primary key values.
		/// </summary>
		/// <param name="pkvalue">Primary key value.</param>
		/// <returns>An object of type RelReimbursementRuleLetterModel.</returns>
		public RelReimbursementRuleLetterModel CreateObject(Guid pkvalue) {
			// The caller supplies the key, so the constructor's Guid.NewGuid default is not used;
			// a duplicate key will clash with the table's unique constraint.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Looks up a business object of type <see cref="RelReimbursementRuleLetterModel"/> in the underlying <see cref="DataTable"/>
		/// based on the given arguments and reloads the values for that object based on the current database values.
		/// </summary>
		/// <param name="arg0">RelReimbursementRuleLetterModelUid value to identify this business object in the underlying DataTable.</param>
		/// <returns>An object of type <see cref="RelReimbursementRuleLetterModel"/>.  May be <b>null</b>.</returns>
		public RelReimbursementRuleLetterModel ReplaceObject(Guid arg0) {
			// Unlike FindObject, this reloads the row from the database, overwriting in-memory
			// values with current database values.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up a business object of type <see cref="RelReimbursementRuleLetterModel"/> in the underlying <see cref="DataTable"/>
		/// based on the given arguments.
		/// </summary>
		/// <param name="arg0">RelReimbursementRuleLetterModelUid value to identify this business object in the underlying DataTable.</param>
		/// <returns>An object of type <see cref="RelReimbursementRuleLetterModel"/>.  May be <b>null</b>.</returns>
		public RelReimbursementRuleLetterModel FindObject(Guid arg0) {
			// This may return null when no row with that key is found.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Return a list of RelReimbursementRuleLetterModel objects given the qualifier.
		/// </summary>
		/// <param name="q">Qualifier object</param>
		/// <returns>A list of RelReimbursementRuleLetterModel objects</returns>
		new public IEntityObjectList<RelReimbursementRuleLetterModel> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Return a list of objects given a format string and the corresponding parameters.
		/// </summary>
		/// <param name="qualifierFormat">Format string using AND and OR operators</param>
		/// <param name="parameters">Parameters to for the qualifier</param>
		/// <returns>A list of RelReimbursementRuleLetterModel objects</returns>
		/// <remarks>See <see cref="Qualifier.Format"/> for more details.</remarks>
		new public IEntityObjectList<RelReimbursementRuleLetterModel> Find(string qualifierFormat, params object[] parameters) {
			// The format string is turned into a Qualifier with positional parameters, so each
			// placeholder needs a matching argument.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches data by using the given stored procedure name and arguments.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to call.</param>
		/// <param name="args">The arguments to pass to the stored procedure.</param>
		/// <returns>A list of RelReimbursementRuleLetterModel</returns>
		public IEntityObjectList<RelReimbursementRuleLetterModel> FetchEntityList(string sSPName, params object[] args) {
			// The stored procedure must return columns matching this table's map for the rows to
			// load as this type.
			return (IEntityObjectList<RelReimbursementRuleLetterModel>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary> 
		/// <para>
		/// Loads all RelReimbursementRuleLetterModel objects from the database and returns a list of RelReimbursementRuleLetterModel objects 
		/// representing every single row in the RelReimbursementRuleLetterModel table.
		/// </para><para>
		/// Wait - before you do this... you should seriously consider using another method to improve performance.  Like
		/// using a qualified query, a limited query, or maybe even using SQL!  The use of this method can <b>severely</b> impact
		/// performance in production systems!
		/// </para>
		/// </summary>
		/// <returns>An IEntityObjectList containing a list of RelReimbursementRuleLetterModel objects.</returns>
		new public IEntityObjectList<RelReimbursementRuleLetterModel> FindAllObjects() {
			// This loads every row in the table, so it should be avoided on large tables.
			return (IEntityObjectList<RelReimbursementRuleLetterModel>)base.FindAllObjects();
		}

		/// <summary> 
		/// <para>
		/// Reloads objects from the database through the given stored procedure - updating changes from other users.
		/// </para>
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to call.</param>
		/// <param name="args">The arguments to pass to the stored procedure.</param>
		/// <returns>An IEntityObjectList containing a list of RelReimbursementRuleLetterModel objects.</returns>
		public IEntityObjectList<RelReimbursementRuleLetterModel> ReplaceEntityList(string sSPName, params object[] args) {
			// This goes through the context rather than this factory, refreshing objects with
			// changes made by other users.
			return (IEntityObjectList<RelReimbursementRuleLetterModel>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a list of objects given an SQL qualifier.  Will return at most limit.
		/// </summary>
		/// <param name="limit">The maximum number of elements to return in the list.</param>
		/// <param name="qualifierFormat">Format string using AND and OR operators</param>
		/// <param name="parameters">Parameters to for the qualifier</param>
		/// <returns>A limited number of RelReimbursementRuleLetterModel objects</returns>
		/// <remarks>See <see cref="Qualifier.Format"/> for more details.</remarks>
		new public IEntityObjectList<RelReimbursementRuleLetterModel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects are returned; which rows are kept depends on the query's
			// ordering.
			return (IEntityObjectList<RelReimbursementRuleLetterModel>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
