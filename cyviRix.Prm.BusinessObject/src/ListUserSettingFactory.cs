namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.CodeDom.Compiler;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListUserSettingFactory: ObjectFactoryTable<ListUserSetting> {
		/// <summary>
		/// Constructor: Create this ObjectFactory
		/// </summary>
		/// <param name="context">ObjectContext</param>
		public ListUserSettingFactory(ObjectContext context): base(context) {}

		/// <summary>
		/// Create a new ListUserSetting object for the Context.
		/// </summary>
		/// <param name="pkvalue">The 1 element PrimaryKey</param>
		/// <returns>The object</returns>
		public ListUserSetting CreateObject(Guid pkvalue) {
			return (ListUserSetting)base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Retrieve an existing object from the database and refresh it (if it already exists in memory)
		///</summary>
		/// <returns>
		/// ListUserSetting
		/// </returns>
		public ListUserSetting ReplaceObject(System.Guid _Empid) {
			// Reloads from the database, and an object already held in memory is refreshed, not
			// duplicated; the Guid is the single primary key.
			return base.ReloadObject(_Empid);
		}/// <summary>
		///
		/// Find an existing object by its primary keys
		///
		///</summary>
		/// <returns>
		/// ListUserSetting
		/// </returns>
		public ListUserSetting FindObject(System.Guid _Empid) {
			// Looks up by the single Guid primary key through the base factory.
			return base.FindObject(_Empid);
		}


		/// <summary>
		/// Create a new Qualifier based on parameters
		/// </summary>
		/// <param name="q">Qualifier to pass to the ObjectContext.</param>
		/// <returns>IEntityObjectList</returns>
		public new IEntityObjectList<ListUserSetting> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Create a new Qualifier based on parameters
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string</param>
		/// <param name="parameters">Sub-qualifiers or parameter values</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListUserSetting> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters become one Qualifier before the search, so
			// sub-qualifiers and values must match the placeholders in order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments; the rows it returns must map
		/// to ListUserSetting or the cast fails.
		/// </summary>
		public IEntityObjectList<ListUserSetting> FetchEntityList(String sSPName,params object[] args) {
			return (IEntityObjectList<ListUserSetting>) base.FindStoredProcedure(sSPName,args);
		}

		/// <summary>
		/// Find all objects of this type.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public new IEntityObjectList<ListUserSetting> FindAllObjects(){
			return (IEntityObjectList<ListUserSetting>) base.FindAllObjects();
		}

		public IEntityObjectList<ListUserSetting> ReplaceEntityList(String sSPName,params object[] args) {
			// Goes through the context, not the factory, so rows returned by the stored procedure
			// replace matching objects already in memory.
			return (IEntityObjectList<ListUserSetting>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a finite number of objects based on some search criteria
		/// </summary>
		/// <param name="limit">The maximum number of objects to search.</param>
		/// <param name="qualifierFormat">String data.</param>
		/// <param name="parameters">Parameter values.</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListUserSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps how many objects are returned; the qualifier is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListUserSetting>) base.FindWithLimit(limit, q);
		}

	}
}
