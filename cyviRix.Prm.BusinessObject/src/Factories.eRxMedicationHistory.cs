namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Represents a typed factory for <see cref="eRxMedicationHistory"/> objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxMedicationHistoryFactory : ObjectFactoryTable<eRxMedicationHistory>
	{
		/// <summary>
		/// Every lookup and query in this factory runs against the table mapped to
		/// eRxMedicationHistory in the given object context.
		/// </summary>
		public eRxMedicationHistoryFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Creates a new <see cref="eRxMedicationHistory"/> object using the specified primary key.
		/// </summary>
		/// <param name="pkvalue">The value of the primary key of the object to be created.</param>
		/// <returns>The object.</returns>
		public eRxMedicationHistory CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys as object arrays, in primary key column order.
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Replaces an existing <see cref="eRxMedicationHistory"/> object in the object context using the specified primary key.
		/// </summary>
		/// <param name="eRxMedicationHistoryUid">The primary key value of the object to replace.</param>
		/// <returns>The object that is in the object context.</returns>
		public eRxMedicationHistory ReplaceObject(System.Guid eRxMedicationHistoryUid)
		{
			// ReloadObject refreshes the copy already held in the context from the database
			// instead of making a second instance for the same key.
			return ReloadObject(new object[] {eRxMedicationHistoryUid});
		}

		/// <summary>
		/// Returns a <see cref="eRxMedicationHistory"/> object that is loaded based upon the specified primary key value.
		/// </summary>
		/// <param name="eRxMedicationHistoryUid">The primary key value of the object to load.</param>
		/// <returns>Returns a <see cref="eRxMedicationHistory"/> object that is loaded based upon the specified primary key value or null if no results can be found.</returns>
		public eRxMedicationHistory FindObject(System.Guid eRxMedicationHistoryUid)
		{
			// Per the summary, a key with no matching row gives null rather than an exception, so
			// callers must check the result.
			return FindObject(new object[] {eRxMedicationHistoryUid});
		}

		/// <summary>
		/// Executes a query against the database to return a list of <see cref="eRxMedicationHistory"/> objects.
		/// </summary>
		/// <param name="q">The <see cref="Qualifier"/> that describes the query to execute.</param>
		/// <returns>A list of <see cref="IEntityObjectList{eRxMedicationHistory}"/> objects.</returns>
		public new IEntityObjectList<eRxMedicationHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds for entity object list.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns></returns>
		public new IEntityObjectList<eRxMedicationHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound into the qualifier format rather than joined into the
			// string by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches a list of <see cref="eRxMedicationHistory"/> entities that are in the object context and belong to the table.
		/// </summary>
		/// <remarks>This method executes against the database.</remarks>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>A list of <see cref="eRxMedicationHistory"/> objects.</returns>
		public IEntityObjectList<eRxMedicationHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table; a procedure
			// returning another entity type makes the cast throw.
			return (IEntityObjectList<eRxMedicationHistory>)FindStoredProcedure(sSPName, args);
		} 

		/// <summary>
		/// Gets all objects.
		/// </summary>
		/// <returns></returns>
		public new IEntityObjectList<eRxMedicationHistory> FindAllObjects()
		{
			return (IEntityObjectList<eRxMedicationHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces a list of <see cref="eRxMedicationHistory"/> entities that are in the object context and belong to the table.
		/// </summary>
		/// <remarks>This method executes against the database.</remarks>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>A list of <see cref="eRxMedicationHistory"/> objects.</returns>
		public IEntityObjectList<eRxMedicationHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context so rows already loaded are
			// replaced by the procedure's results.
			return (IEntityObjectList<eRxMedicationHistory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Searches for objects of the type of the factory using the specified qualification and returns
		/// a result set that has been limited to the number of results that the limit parameter allows.
		/// </summary>
		/// <param name="limit">The maximum number of objects to return.</param>
		/// <param name="qualifierFormat">The qualifier.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Returns a set of objects that match the specified qualification.</returns>
		public new IEntityObjectList<eRxMedicationHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of objects returned; the qualifier is built the same way
			// as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxMedicationHistory>)FindWithLimit(limit, q);
		}
	}
}
