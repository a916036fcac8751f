using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelFormLayoutUserSettingFactory : Neo.Framework.ObjectFactoryTable<RelFormLayoutUserSetting> {
		
		public RelFormLayoutUserSettingFactory(ObjectContext context) : base(context) { }

	    /// <summary>
	    /// The caller supplies the key here, so this bypasses any generated primary key.
	    /// </summary>
	    public RelFormLayoutUserSetting CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] {pkvalue}); }
		public RelFormLayoutUserSetting ReplaceObject(System.Guid arg0) {
			// This reloads from the database by primary key, replacing the in-memory values.
			return base.ReloadObject(new object[] {arg0});
		}
		public RelFormLayoutUserSetting FindObject(System.Guid arg0) {
			// The key is wrapped in a one-element array because the primary key has a single
			// column.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// This method uses a Qualifier object to create a select statement and retrieve
		/// a list of objects from the database.
		/// </summary>
		/// <param name="q">The Qualifier object to use in looking for objects to create.</param>
		/// <returns>An EntityObjectList of objects that match the Qualifier given.</returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// This method uses a Qualifier format and an array of parameters to create a select statement and retrieve
		/// a list of objects from the database.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format string to use in looking for objects to create.</param>
		/// <param name="parameters">The Qualifier parameters to use in looking for objects to create.</param>
		/// <returns>An EntityObjectList of objects that match the Qualifier given.</returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> Find(string qualifierFormat, params object[] parameters) {
			// The ? placeholders in the format are filled in order from the parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        ///  This method executes the specified stored procedure sSPName and then returns the results in a
        ///  DataTable. The DataTable returned by the stored procedure should be a select of all columns
        ///  in the table that this object represents.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">Any parameters that the stored procedure may require.</param>
        /// <returns>An EntityObjectList of objects loaded from the database populated with the tables returned by the stored procedure.</returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> FetchEntityList(string sSPName, params object[] args) {
			// The procedure must return every column of the table, or the rows cannot be mapped to
			// entities.
			return (Neo.Core.IEntityObjectList<RelFormLayoutUserSetting>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This will retrieve all objects from the database that exist for this type.  This uses ObjectFactoryTable.FindAllObjects()
		/// to get the list of objects.
		/// </summary>
		/// <returns></returns>
        public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<RelFormLayoutUserSetting>)base.FindAllObjects();
            }
        /// <summary>
        ///  This method executes the specified stored procedure sSPName and then returns the results in a
        ///  DataTable. The DataTable returned by the stored procedure should be a select of all columns
        ///  in the table that this object represents. A ReplaceObject will be called on the list generated from the stored procedure.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">Any parameters that the stored procedure may require.</param>
        /// <returns>An EntityObjectList of objects loaded from the database populated with the tables returned by the stored procedure.</returns>
        public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> ReplaceEntityList(string sSPName, params object[] args) {
			// Unlike FetchEntityList, this goes through the context and replaces objects that are
			// already loaded.
			return (Neo.Core.IEntityObjectList<RelFormLayoutUserSetting>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// This method uses a Qualifier format and an array of parameters to create a select statement and retrieve
		/// a list of objects from the database.
		/// </summary>
		/// <param name="limit">The number of records to load in the entity list.  A limit of -1 will return all the records as if the method
		/// was a normal Find.</param>
		/// <param name="qualifierFormat">The Qualifier format string to use in looking for objects to create.</param>
		/// <param name="parameters">The Qualifier parameters to use in looking for objects to create.</param>
		/// <returns>An EntityObjectList of objects that match the Qualifier given.</returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// A limit of -1 returns all matches, the same as Find.
			return (Neo.Core.IEntityObjectList<RelFormLayoutUserSetting>)base.FindWithLimit(limit, q);
		}
	}
}
