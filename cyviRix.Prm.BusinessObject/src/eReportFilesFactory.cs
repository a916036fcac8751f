#pragma warning disable 1591
#pragma warning disable 0219

using System;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity factory for eReportFiles
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eReportFilesFactory : ObjectFactoryTable<eReportFiles> {
		public eReportFilesFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// Instantiates a new eReportFiles object
		/// </summary>
		/// <param name="pkvalue">Primary Key</param>
		/// <returns>Instantiated eReportFiles object</returns>
		public eReportFiles CreateObject(System.Guid pkvalue) {
			// The key is passed as a one-element array because the base class takes composite
			// keys.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Refreshes the contents of an eReportFiles object based on the arguments provided which make up the keys for this object
		/// </summary>
		/// <param name="arg0">System.Guid identifying pkvalue in the object</param>
		/// <returns>Refreshed object or null if not found</returns>
		public eReportFiles ReplaceObject(System.Guid arg0) {
			// Reloads the object from the database; the result is null if the key is no longer
			// found.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Provides a method for quickly accessing an object by its primary key based on the arguments provided which make up the key for this object
		/// </summary>
		/// <param name="arg0">System.Guid identifying pkvalue in the object</param>
		/// <returns>Instantiated object or null if not found</returns>
		public eReportFiles FindObject(System.Guid arg0) {
			return FindObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Provides a method for querying for a particular type of object based on the option provided
		/// </summary>
		/// <param name="q">Qualifier to filter the list</param>
		/// <returns>List of eReportFiles objects selected</returns>
		public new IEntityObjectList<eReportFiles> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Provides a method for querying for a particular type of object based on the options provided
		/// </summary>
		/// <param name="qualifierFormat">Query string containing question marks for each parameter</param>
		/// <param name="parameters">Parameters for the question marks</param>		
		/// <returns>List of eReportFiles objects selected based on the input criteria</returns>
		public new IEntityObjectList<eReportFiles> Find(string qualifierFormat, params object[] parameters) {
			// Each question mark in the format string is filled from parameters in order, so the
			// count of placeholders and parameters must match.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list of all records contained within a particular select stored procedure
		/// </summary>
		/// <param name="sSPName">Name of the procedure to call to retrieve the list</param>
		/// <param name="args">Arguments to the stored procedure</param>
		/// <returns>List of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> FetchEntityList(String sSPName, params object[] args) {
			// Rows returned by the procedure must match the shape of this entity for the cast to
			// hold.
			return (IEntityObjectList<eReportFiles>)base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Returns a list of all records for the eReportFiles type.
		/// </summary>
		/// <returns>List of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> FindAllObjects() {
			return (IEntityObjectList<eReportFiles>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a list of eReportFiles objects from the given stored procedure through the context.
		/// </summary>
		public IEntityObjectList<eReportFiles> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory's own lookup, unlike
			// FetchEntityList.
			return (IEntityObjectList<eReportFiles>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Provides a method for querying for a particular type of object based on a string as you would normally have in a where clause with the limit specified
		/// </summary>
		/// <param name="limit">Specifies that you only want a certain number of objects returned</param>
		/// <param name="qualifierFormat">Query string containing question marks for each parameter</param>
		/// <param name="parameters">Parameters for the question marks</param>		
		/// <returns>List of eReportFiles objects selected based on the input criteria</returns>
		public IEntityObjectList<eReportFiles> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many objects are returned; the qualifier is built the same way as
			// in Find.
			return (IEntityObjectList<eReportFiles>)base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591
