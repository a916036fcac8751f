namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	/// <summary>
	/// 	Represents a generated factory class which is used to retrieve <see cref="UIConfigurationHistory"/> EntityObjects from the database or
	///   create new ones. 
	/// </summary>
	/// <remarks>
	/// 	DO NOT ADD LOGIC IN THIS CLASS!
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UIConfigurationHistoryFactory : ObjectFactoryTable<UIConfigurationHistory>
	{
		/// <summary>
		/// The factory works only within the given context, and objects it returns belong to that
		/// context.
		/// </summary>
		public UIConfigurationHistoryFactory(ObjectContext context): base(context)
		{
		}

		/// <summary>
		///     Creates a new <see cref="UIConfigurationHistory"/> EntityObject with the primary key value <paramref name="pkvalue"/>. 
		///     An exception will be thrown if the primary key already exists in the database.
		/// </summary>
		/// <param name="pkvalue">
		/// Primary key for the new object.
		/// </param>
		public UIConfigurationHistory CreateObject(System.Guid pkvalue)
		{
			// The key must be new. An existing primary key makes creation throw, as the summary
			// states.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		///     Forces the in-memory representation of the EntityObject to be replaced by a fresh one read from the database. This method
		///     is useful when one suspects that the object has been modified by another user.
		/// </summary>
		/// <param name="arg0">Primary key value</param>
		public UIConfigurationHistory ReplaceObject(System.Guid arg0)
		{
			// This goes to ReloadObject, so the in-memory copy is replaced with the database state
			// and any unsaved changes on it are lost.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		///     Tries to find the <see cref="UIConfigurationHistory"/> with the passed primary key in the specified context.
		/// </summary>
		/// <param name="arg0">
		///     The primary key column value to filter by.
		/// </param>
		/// <returns>
		///     Returns the <see cref="UIConfigurationHistory"/> object with the specified primary key. Returns null if no
		///     <see cref="UIConfigurationHistory"/> object exists by the primary key in the database.
		/// </returns>
		public new UIConfigurationHistory FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key.
			return base.FindObject(arg0);
		}

		/// <summary>
		///     Finds a list of <see cref="UIConfigurationHistory"/> EntityObjects in the specified context matching a given
		///     <paramref name="q"/>.
		/// </summary>
		/// <param name="q">
		///     The qualifier to use for filtering.
		/// </param>
		/// <returns>
		///     Returns a list of <see cref="UIConfigurationHistory"/> EntityObjects.
		/// </returns>
		public IEntityObjectList<UIConfigurationHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		///     Finds a list of <see cref="UIConfigurationHistory"/> EntityObjects in the specified context matching a given
		///     <paramref name="qualifierFormat"/>.
		/// </summary>
		/// <param name="qualifierFormat">
		///     The qualifier in a string format.
		///     The following operators are supported: =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;.
		///     Columns and values can be enclosed in square brackets and single quotes if necessary, e.g. [OrderID]='100'.
		///     <para/>
		///     Values can be parameterized to avoid SQL injection.  The parameter names are indicated with the {0}, {1}, ... syntax. The values are then
		///     passed in as additional arguments to this function.
		///     For more information how IN and LIKE are supported, see <code>Qualifier.Format()</code>.
		/// </param>
		/// <param name="parameters">
		///     The filter parameters correlating to the indices given in the qualifierFormat parameter.
		/// </param>
		/// <returns>
		///     Returns a list of <see cref="UIConfigurationHistory"/> EntityObjects. Returns an empty list if no <see cref="UIConfigurationHistory"/> 
		///     EntityObjects could be found in the database that matched the filter criteria.
		/// </returns>
		public IEntityObjectList<UIConfigurationHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The placeholders {0}, {1} and so on are bound to the parameters by Qualifier.Format
			// instead of being pasted into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///     Executes a stored procedure in the database and returns a list of EntityObjects. The columns are then matched against this object.
		/// </summary>
		/// <param name="sSPName">
		///     The name of the stored procedure to execute.
		/// </param>
		/// <param name="args">
		///     Variable nunmber of parameters that needs to match the SPs parameters. Any parameter can be null.
		/// </param>
		/// <returns>
		///     Returns a list of EntityObjects. Returns an empty list if the SP returns no rows.
		/// </returns>
        public IEntityObjectList<UIConfigurationHistory> FetchEntityList(string sSPName, params object[] args)
        {
            // The columns the procedure returns must match this entity's columns so rows can be
            // mapped to objects.
            return (IEntityObjectList<UIConfigurationHistory>)base.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		///     Finds all <see cref="UIConfigurationHistory"/> EntityObjects in the specified context. 
		/// </summary>
		/// <returns>
		///     Returns a list of <see cref="UIConfigurationHistory"/> EntityObjects. Returns an empty list if no <see cref="UIConfigurationHistory"/> EntityObjects
		///     could be found in the database.
		/// </returns>
		public new IEntityObjectList<UIConfigurationHistory> FindAllObjects()
		{
			// Loads every row of the table. There is no limit, so the cost grows with the table.
			return (IEntityObjectList<UIConfigurationHistory>)base.FindAllObjects();
		}

		/// <summary>
		///     Writes the input information in the stored procedure back to the existing objects in memory, possibly replacing the data the objects contain.
		///     Any new objects loaded into memory will be the results of the stored procedure.
		/// </summary>
		/// <param name="sSPName">
		///     The name of the stored procedure to execute.
		/// </param>
		/// <param name="args">
		///     Variable nunmber of parameters that needs to match the SPs parameters. Any parameter can be null.
		/// </param>
		/// <returns>Returns a list of all the objects reloaded and newly loaded by the call</returns>
        public IEntityObjectList<UIConfigurationHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
            // This runs through the context, not the factory, so existing objects in memory may be
            // overwritten with the procedure's data.
            return (IEntityObjectList<UIConfigurationHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		///     Finds a list of <see cref="UIConfigurationHistory"/> EntityObjects in the specified context matching a given
		///     <paramref name="qualifierFormat"/> limiting the number of returned objects.
		/// </summary>
		/// <param name="limit">The maximum number of objects to return.</param>
		/// <param name="qualifierFormat">
		///     The qualifier in a string format.
		///     The following operators are supported: =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;.
		///     Columns and values can be enclosed in square brackets and single quotes if necessary, e.g. [OrderID]='100'.
		///     <para/>
		///     Values can be parameterized to avoid SQL injection.  The parameter names are indicated with the {0}, {1}, ... syntax. The values are then
		///     passed in as additional arguments to this function.
		///     For more information how IN and LIKE are supported, see <code>Qualifier.Format()</code>.
		/// </param>
		/// <param name="parameters">
		///     The filter parameters correlating to the indices given in the qualifierFormat parameter.
		/// </param>
		/// <returns>
		///     Returns a list of <see cref="UIConfigurationHistory"/> EntityObjects. Returns an empty list if no <see cref="UIConfigurationHistory"/> 
		///     EntityObjects could be found in the database that matched the filter criteria.
		/// </returns>
		public IEntityObjectList<UIConfigurationHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is formatted the same way as in Find, and the row limit is applied by
			// the base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<UIConfigurationHistory>)base.FindWithLimit(limit, q);
		}
    }
}
