namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object factory for "CppExercise" table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppExerciseFactory : Neo.Framework.ObjectFactoryTable<CppExercise>
	{
		/// <summary>
		/// Constructor used when creating a new factory.
		/// </summary>
		public CppExerciseFactory(Neo.Core.ObjectContext context) : base(context)
		{ 
		}

		/// <summary>
		/// Creates a CppExercise from the given pkvalue.
		/// </summary>
		/// <param name="pkvalue">The pkvalue to use in creating the CppExercise.</param>
		/// <returns>An instance of a CppExercise.</returns>
		public CppExercise CreateObject(global::System.Guid pkvalue)
		{
			// The Guid is wrapped in an array because the base factory takes the primary key as an
			// object array; the key has one column.
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Refreshes an existing CppExercise with information from the database.
		/// </summary>
		/// <param name="arg0">The primary key value for the CppExercise to replace.</param>
		/// <returns>An instance of a replaced CppExercise.</returns>
		public new CppExercise ReplaceObject(global::System.Guid arg0)
		{
			// Reloads from the database and replaces the cached copy in the context.
			return (CppExercise)base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Gets an existing CppExercise from the current object context. 
		/// </summary>
		/// <param name="arg0">The primary key value for the CppExercise to get.</param>
		/// <returns>An instance of a CppExercise. Returns null if the CppExercise does not exist.</returns>
		public new CppExercise FindObject(global::System.Guid arg0)
		{
			// Looks only in the current object context; returns null when the object is not loaded
			// there.
			return (CppExercise)base.FindObject(new object[] {arg0});
		}

		/// <summary> 
		/// Finds objects by the given qualifier. 
		/// </summary> 
		/// <param name="q">The qualifier to use to find objects.</param> 
		/// <remarks>This method will return a filtered list of objects. If no results are 
		/// found, an empty list is returned.</remarks>  
		public new Neo.Core.IEntityObjectList<CppExercise> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds objects by the given sql qualifier statement.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string to use to find objects.</param>
		/// <param name="parameters">The search criteria used to find the objects.</param>
		/// <remarks>This method will return a filtered list of objects. If no results are 
		/// found, an empty list is returned. </remarks>  
		public new Neo.Core.IEntityObjectList<CppExercise> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound through Qualifier.Format rather than concatenated into the
			// string.
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Fetches a list of new objects overriding the object context cache with information from the database.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments to the stored procedure.</param>
		/// <returns>List of CppExercise objects based on the supplied stored procedure.</returns>
		/// <remarks>This method assumes that it will return complete object data. If partial data is
		/// is expected, use the Find method.</remarks>
		public Neo.Core.IEntityObjectList<CppExercise> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows from the stored procedure must carry all columns of the map, since they are
			// loaded as complete objects.
			return (Neo.Core.IEntityObjectList<CppExercise>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Used to obtain a list of objects from the database.
		/// </summary>
		/// <returns>Returns a list of all objects in the CppExercise table.</returns>
		public new Neo.Core.IEntityObjectList<CppExercise> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<CppExercise>)base.FindAllObjects();
		}

		/// <summary>
		/// Refreshes the context with new information from the database for the stored procedure with the following arguments.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments to the stored procedure.</param>
		/// <returns>Replaced list of CppExercise objects based on the supplied stored procedure.</returns>
		/// <remarks>This method assumes that it will return complete object data. If partial data is
		/// is expected, use the Find method. </remarks>
		public  Neo.Core.IEntityObjectList<CppExercise> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory so existing cached objects are
			// replaced with the procedure's results.
			return (Neo.Core.IEntityObjectList<CppExercise>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds objects by the given sql qualifier statement limiting results to top N.
		/// </summary>
		/// <param name="limit">The limit for the number of results.</param>
		/// <param name="qualifierFormat">The qualifier format string to use to find objects.</param>
		/// <param name="parameters">The search criteria used to find the objects.</param>
		/// <remarks>This method will return a filtered list of objects. If no results are 
		/// found, an empty list is returned. </remarks>  
		public Neo.Core.IEntityObjectList<CppExercise> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects are returned; with no matches the list is empty.
			return (Neo.Core.IEntityObjectList<CppExercise>)base.FindWithLimit(limit, q);
		} 
	}
}
