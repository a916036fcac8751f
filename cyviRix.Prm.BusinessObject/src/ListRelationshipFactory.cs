using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for  <see cref="ListRelationship"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListRelationshipFactory : ObjectFactoryTable<ListRelationship> {

		/// <summary>
		/// Initializes the object's factory properties.
		/// </summary>
		/// <param name="context">The ObjectContext that this object is created in.</param>
		public ListRelationshipFactory(ObjectContext context) : base(context) {  }
		public  ListRelationship CreateObject(System.Guid pkvalue) {
			// The single Guid is wrapped because the base factory takes key values as an array in
			// primary key column order.
			return CreateObject(new object[]{pkvalue});
		}

		public  ListRelationship ReplaceObject(System.Guid arg0) {
			// Loads the row again from the database by key, replacing what the context already
			// holds for that object.
			return ReloadObject(new object[]{arg0});
		}

		public new ListRelationship FindObject(System.Guid arg0) {
			// Hides the array based overload so callers pass the Guid key with its type checked.
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Find a list of persisted objects using a <see cref="Qualifier"/>.
		/// </summary>
		/// <param name="q">A <see cref="Qualifier"/> to use in the WHERE clause to lookup objects in the database.</param>
		/// <returns>An  <see cref="IEntityObjectList"/> of 0 or more persisted objects of type <see cref="ListRelationship"/></returns>
		public new IEntityObjectList<ListRelationship> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Uses a format string to create a qualifier expression using the provided parameters.
		/// </summary>
		/// <param name="qualifierFormat">A format string to be used in creating a <see cref="Qualifier"/>.</param>
		/// <param name="parameters">An arrary of parameters to use in the construction of the <see cref="Qualifier"/>.</param>
		/// <returns>An <see cref="IEntityObjectList"/> of 0 or more persisted objects of type <see cref="ListRelationship"/>.</returns>
		public IEntityObjectList<ListRelationship> Find(string qualifierFormat, params object[] parameters) {
			// Parameters are bound into the qualifier instead of being pasted into the query text.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Calls the specified stored procedure with the provided parameters.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to call.</param>
		/// <param name="args">A list of  parameters to pass to the stored procedure.</param>
		/// <seealso cref="IDBCommandStrategy.PrepareProcedure(IDbCommand,QualifierMap,SortMap,string,string,object[])"/>
		/// <returns>An  <see cref="IEntityObjectList"/> of 0 or more persisted objects of type <see cref="ListRelationship"/></returns>
		public IEntityObjectList<ListRelationship> FetchEntityList(string sSPName, params object[] args) {
			// The procedure must return rows shaped like the ListRelationship table, or the cast
			// and row mapping fail.
			return (IEntityObjectList<ListRelationship>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Get all the persisted objects.
		/// </summary>
		/// <returns>An  <see cref="IEntityObjectList"/> of 0 or more persisted objects of type <see cref="ListRelationship"/></returns>
		public new IEntityObjectList<ListRelationship> FindAllObjects() {
			return (IEntityObjectList<ListRelationship>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls the specified stored procedure with the provided parameters.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to call.</param>
		/// <param name="args">A list of  parameters to pass to the stored procedure.</param>
		/// <seealso cref="IDBCommandStrategy.PrepareProcedure(IDbCommand,QualifierMap,SortMap,string,string,object[])"/>
		/// <returns>An  <see cref="IEntityObjectList"/> of 0 or more persisted objects of type <see cref="ListRelationship"/></returns>
		public  IEntityObjectList<ListRelationship> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the base factory, so results replace objects
			// the context already holds.
			return (IEntityObjectList<ListRelationship>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit caps the number of rows returned; the qualifier is built the same way as in
		/// Find.
		/// </summary>
		public IEntityObjectList<ListRelationship> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListRelationship>)base.FindWithLimit(limit, q);
		}
	}
}
