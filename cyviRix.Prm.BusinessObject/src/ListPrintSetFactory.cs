#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///    Represents the strongly named DataTable class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrintSetFactory : Neo.Framework.ObjectFactoryTable<ListPrintSet>
	{
		#region Factory Construction

		public ListPrintSetFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Create and Replace Methods

		/// <summary>
		/// 	Create a new ListPrintSet object that can be added to a relation since it already has a PK.
		/// </summary>
		public ListPrintSet CreateObject(System.Guid pkvalue)
		{
			// The caller supplies the key, so no PK initializer runs.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Replace the ListPrintSet that has a primary key which matches the object that was passed in.
		/// </summary>
		public ListPrintSet ReplaceObject(System.Guid arg0)
		{
			// Reloads the object from the database, so unsaved local changes to it are replaced.
			return base.ReloadObject(arg0);
		}
		#endregion

		#region Find methods

		/// <summary>
		///		Fetches an existing ListPrintSet by primary key if it exists.  
		///     If it does not exist, null is returned.
		/// </summary>
		public ListPrintSet FindObject(System.Guid arg0)
		{
			return (ListPrintSet) base.FindObject(arg0);
		}

		/// <summary>
		///		Find an EntityObjectList of ListPrintSet objects based on the qualifier that is passed in.
		///		This way of retrieving results is <b>preferred</b> because you may pass back 
		///		a context managed collection of ListPrintSet (instead of a DataTable) for which
		///		dirty/transactions will be maintained.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ListPrintSet> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find a ListPrintSet with the qualifier specified.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> Find(string qualifierFormat, params object[] parameters)
		{

			// Qualifier.Format puts the parameters into the format string's placeholders; pass
			// values as parameters, not built into the string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);

		}

		/// <summary>
		///		Fetches an IEntityObjectList of ListPrintSet objects using a stored procedure.
		///		When calling the stored procedure, the expected ordinals are (primary key, ChangeStamp, all columns) left to right.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> FetchEntityList(string sSPName, params object[] args)
		{
			// Result columns must come in the order primary key, ChangeStamp, then all columns, or
			// rows map to the wrong properties.
			return (Neo.Core.IEntityObjectList<ListPrintSet>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		///		Returns an IEntityObjectList of all the ListPrintSet objects.
		///		Note that this retrieves all objects, so be careful when using this method.  
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> FindAllObjects()
		{
			// Loads every row in the table, with no limit.
			return (Neo.Core.IEntityObjectList<ListPrintSet>) base.FindAllObjects();
		}

		/// <summary>
		///		Returns an IEntityObjectList of ListPrintSet objects based on custom 
		///		parameters inside a stored procedure preceded by a Replace operation.
		///		This will force all objects in the cache with the same PrimaryKeys to be expired before 
		///		re-updating them.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Cached objects with matching keys are expired first, so database values replace
			// local ones.
			return (Neo.Core.IEntityObjectList<ListPrintSet>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary> 
		/// Find an IEntityObjectList of ListPrintSet objects based on the custom qualifier that is passed in.
		/// This method allows the specification of a limit on the number of records to return.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
   			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many rows are returned.
			return (Neo.Core.IEntityObjectList<ListPrintSet>) base.FindWithLimit(limit, q);

		}

		#endregion
	}
}
#pragma warning restore 1591
