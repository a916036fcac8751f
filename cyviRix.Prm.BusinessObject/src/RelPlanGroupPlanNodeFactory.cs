using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// DataSet: PrmData
	/// Table: RelPlanGroupPlanNode
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPlanGroupPlanNodeFactory : ObjectFactoryTable<RelPlanGroupPlanNode> {

		/// <summary>
		/// Constructor for the factory.
		/// </summary>
		/// <param name="context">The context to use for objects from factory.</param>
		public RelPlanGroupPlanNodeFactory(ObjectContext context)
			: base(context) {
		}

		#region methods

		/// <summary>Creates the object with the specified key.</summary>
		/// <param name="pkvalue">Key of the object you are trying to create. Key uses Guid.</param>
		/// <returns>The created entity.</returns>
		public new RelPlanGroupPlanNode CreateObject(System.Guid pkvalue) {
			// The base factory takes the key as an object array, so the single Guid is wrapped to
			// match the one-column primary key RelPlanGroupPlanNodeUid.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>Replaces the object with the specified key.</summary>
		/// <param name="arg0">Key of the object you are trying to insert or replace. Key uses Guid.</param>
		/// <returns>The created entity.</returns>
		public new RelPlanGroupPlanNode ReplaceObject(System.Guid arg0) {
			// Despite the method name, this calls ReloadObject, so the result comes from reloading
			// the row for that key.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>Find the object with the specified key.</summary>
		/// <param name="arg0">Key of the object to find or return. Key uses Guid.</param>
		/// <returns>The found entity. If it was not found, it returns null.</returns>
		public RelPlanGroupPlanNode FindObject(System.Guid arg0) {
			// Yields null when no object has the key, so callers must check before use.
			return (RelPlanGroupPlanNode)base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find a list of entities using the qualifier.
		/// </summary>
		/// <param name="q">The qualifier.</param>
		/// <returns>Found entities.</returns>
		public new Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> Find(Neo.Core.Qualifier q) {
			// Hides the base Find only to give callers the typed list.
			return base.Find(q);
		}

		/// <summary>
		/// Find a list of entities using the formatted qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The CQL statement.</param>
		/// <param name="parameters">Cql value arguments. See documentation on Qualifier for replacement identifier.</param>
		/// <returns>Found entities.</returns>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> Find(string qualifierFormat, params object[] parameters) {
			// Parameters are bound through Qualifier.Format from the argument array rather than
			// pasted into the CQL text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Each call builds a new qualifier, so a result from one call is not reused by the
			// next.
			return base.Find(q);
		}

		/// <summary>
		/// Finds a list of entities using a stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to call. The sp must return entity like dataset containing the specified table.</param>
		/// <param name="args">An array of arguments to be used during search.</param>
		/// <returns>Found entities.</returns>
		public new Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> FetchEntityList(string sSPName, params object[] args) {
			// The procedure's result must carry the RelPlanGroupPlanNode table; the cast then
			// exposes it as a typed list.
			return (Neo.Core.IEntityObjectList<RelPlanGroupPlanNode>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all entities in the database.
		/// </summary>
		/// <returns>Found entities.</returns>
		public new Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> FindAllObjects() {
			// Loads every row of the table with no filter, so the result grows with the table
			// size.
			return (Neo.Core.IEntityObjectList<RelPlanGroupPlanNode>)base.FindAllObjects();
		}

		/// <summary>
		/// Executes the stored procedure and replaces the entities in the context with the ones it returns.
		/// The stored procedure must return a dataset of the entity table.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to call. The sp must return entity like dataset containing the specified table.</param>
		/// <param name="args">The argument list required by the procedure to be executed.  The arguments must be in the order defined in the
		/// dataset. Omit the first two standard arguments as defined below when creating your list of arguments.<para>The arguments are:<br/>String tableName
		/// - The name of the table.<br/>ref int totalRows - The total number of rows for the table.<br/>int startRow - The row from which to start.<br/>int endRow - The row to end with.
		/// <br/> - Your arguments here.</para></param>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory, so entities already held in the
			// context are replaced by what the procedure returns.
			return (Neo.Core.IEntityObjectList<RelPlanGroupPlanNode>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a list of entities using a limit and qualifier.
		/// </summary>
		/// <param name="limit">The numbers of row to return. If set to 0 it returns all.</param>
		/// <param name="qualifierFormat">The CQL statement.</param>
		/// <param name="parameters">Cql value arguments. See documentation on Qualifier for replacement identifier.</param>
		/// <returns>Found entities limited to max count in limit parameter.</returns>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// Per the documented contract, a limit of 0 returns all matches, so only a positive
			// limit caps the count.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows come back; the qualifier filters which rows qualify.
			return (Neo.Core.IEntityObjectList<RelPlanGroupPlanNode>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
