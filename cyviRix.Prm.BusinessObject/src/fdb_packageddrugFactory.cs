using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
	/// <summary>
	/// Typed entry point for loading fdb_packageddrug records by key, by qualifier or through
	/// stored procedures within one ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class fdb_packageddrugFactory : ObjectFactoryView<fdb_packageddrug> {
		public fdb_packageddrugFactory(ObjectContext context) : base(context){
		}
		/// <summary>
		///  Query entity object with inputed primary key value and replace it
		///  with a new instance
		/// </summary>
		/// <param name="arg0">System.Guid : Value of primary key (id) for search </param>
		///<returns> fdb_packageddrug : entity object of type fdb_packageddrug </returns>
		public fdb_packageddrug ReplaceObject(System.Guid arg0){
			// The key goes in as a one-element array because the base methods take composite keys;
			// this entity's key is the single Guid id.
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		///  Query entity object with inputed primary key value
		///  If the object is edited, the original value is returned
		/// </summary>
		/// <param name="arg0">System.Guid : Value of primary key (id) for search </param>
		///<returns> fdb_packageddrug : entity object of type fdb_packageddrug </returns>
		public fdb_packageddrug FindObject(System.Guid arg0){
			// Same one-element key array as ReplaceObject, but this lookup keeps the current
			// instance instead of reloading it.
			return base.FindObject(new object[]{arg0});
		}
		/// <summary>
		/// Query the entity objects by search criteria directly
		/// </summary>
		/// <param name="q">Qualiifer used to search for fdb_packageddrug</param>
		///
		/// For more details please refers to the textbooks.
		///<returns>
		/// IEntityObjectList : a list of entity objects of type fdb_packageddrug
		/// </returns>
		public new IEntityObjectList<fdb_packageddrug> Find(Qualifier q){
			return base.Find(q);
		}
		/// <summary>
		/// Query the entity objects by search criteria directly
		/// </summary>
		/// <param name="qualifierFormat">string primary search criteria e.g breed=? and age>?</param>
		/// <param name="parameters">array of objects are used for ? in qualifierFormat
		///
		/// Format specifiers:
		///
		///  1) you can put ? as the right operand in primary search criteria. We will convert it
		///	 to a place holder in DB. Parameters are put in the same sequence as ? in the criteria.
		///
		///	2) you can also put %s in the statement. This allow you to change the criteria in real time.
		///    Parameters are put in the same squence as %s in the criteria.
		///	 e.g. "breed=? and age=?    and %s order by ageField"
		///
		/// 3) you can create nested expression in primary search criteria e.g (breed=? and age>30) or (sex=F
		///    and childrenNumber <2)
		///  </param>
		///
		/// For more details please refers to the textbooks.
		///<returns>IEntityObjectList    : a list of entity type fdb_packageddrug</returns>
		[SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="qualifier")]
		public new IEntityObjectList<fdb_packageddrug> Find(string qualifierFormat, params object[] parameters){
			// Placeholders are filled in order, so parameters must match each ? and %s in the
			// format string one for one; a count mismatch fails while the qualifier is built,
			// before any query runs.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		/// <summary>
		/// Call a SP and return objects contained in the inputed ref cursor as EntityObjectList.
		/// </summary>
		/// <param name="sSPName">The name of the Stored Procedure to call to fetch the attribute values. </param>
		///
		///
		///<returns>IEntityObjectList : a list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> FetchEntityList(string sSPName, params object[] args){

			// The cast assumes the stored procedure returns fdb_packageddrug rows; if the base
			// call returns a list of another type this throws InvalidCastException.
			return (IEntityObjectList<fdb_packageddrug>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Query the entity objects of type fdb_packageddrug
		/// if entities have been fetched, the query is executed in the local
		/// cache
		/// </summary>
		///
		///
		///<returns>IEntityObjectList    : a list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> FindAllObjects(){
			// The cast on the untyped base result relies on the base list being built for this
			// entity type.
			return (IEntityObjectList<fdb_packageddrug>)base.FindAllObjects();
		}
		/// <summary>
		/// Replace the entities on the client that match the criteria returned from the stored procedure
		/// </summary>
		/// <param name="sSPName">The name of the Stored Procedure to call to fetch the attribute values. </param>
		///
		/// <returns>IEntityObjectList    : a list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> ReplaceEntityList(string sSPName, params object[] args){

			// Goes through the context rather than the factory base, so matching entities already
			// held on the client are overwritten by the procedure's results.
			return (IEntityObjectList<fdb_packageddrug>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
