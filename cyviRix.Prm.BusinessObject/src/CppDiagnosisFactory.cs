namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


    #region CppDiagnosisFactory
    /// <summary>
    /// Typed entry point for loading and creating diagnoses. Every key-based call wraps the single
    /// Guid in an array, because the map declares exactly one primary key column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppDiagnosisFactory : ObjectFactoryTable<CppDiagnosis>
	{
        /// <summary>
        /// Returns a class object
        /// </summary>
        /// <param name="context">Current database context</param>
        public CppDiagnosisFactory(ObjectContext context) : base(context)
        {
        }
		/// <summary>
		/// Create a class object.
		/// </summary>
		/// <returns>Returns CppDiagnosis</returns>
		public CppDiagnosis CreateObject(Guid pkvalue)
		{
			// The constructor keeps this key and only generates a Guid when the key column is
			// still DBNull.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Replace a class object.
		/// </summary>
		/// <returns>Returns CppDiagnosis</returns>
		public CppDiagnosis ReplaceObject(Guid arg0)
		{
			// ReplaceObject reloads the object by key through ReloadObject, so changes held in
			// memory for that row can be replaced by the stored values.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Retrieves a class object
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>Returns CppDiagnosis</returns>
		public CppDiagnosis FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns a collection of objects based on an Qualifier object
		/// </summary>
		/// <param name="q">The qualifier to be used in finding the qualified objects</param>
		/// <returns>Returns IEntityObjectList<CppDiagnosis></returns>
		public IEntityObjectList<CppDiagnosis> Find(Qualifier q)
		{
			return (IEntityObjectList<CppDiagnosis>)base.Find(q);
		}

        /// <summary>
        /// Returns a collection of objects that fit certain criteria determined by the details in the sql data statement
        /// </summary>
        /// <param name="qualifierFormat">
        /// <para>Sql data statement containing the required search criteria:</para>
        /// <para>Note:</para>
        /// <para>
        /// Putting the signs 0 for the first value, 1 for the second and so on we shall be able to add values from the back but beginning with 0. 
        /// <see cref="Find(string qualifierFormat, params object[] parameters)"> Find </see>
        /// </para>
        /// </param>
        /// <param name="parameters">either value/s(string or others), object/s, list or others types e.g(person)</param>
        /// <returns>Collection containing all the required objects that fit the search parameters &lt;see cref="IEntityObjectList&lt;CppDiagnosis>"/></returns>
		public IEntityObjectList<CppDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// In the format string, numbered placeholders starting at 0 take the parameters in
			// order, for example "Name = {0}" with "Sample".
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns a collection of objects based on a stored procedure.
		/// </summary>
		/// <returns>Returns IEntityObjectList<CppDiagnosis></returns>
		public IEntityObjectList<CppDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// The rows the stored procedure returns must match this table's columns for the
			// entities to be built.
			return (IEntityObjectList<CppDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a collection of all objects. Be careful in using this method if the collection is a huge one
		/// </summary>
		/// <returns>Returns IEntityObjectList<CppDiagnosis> containing all objects</returns>
		public IEntityObjectList<CppDiagnosis> FindAllObjects()
		{
			// Loads every row in the table, with no limit.
			return (IEntityObjectList<CppDiagnosis>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a collection of objects based on a stored procedure.
		/// </summary>
		/// <returns>Returns IEntityObjectList<CppDiagnosis></returns>
		public IEntityObjectList<CppDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so rows
			// already loaded may be overwritten with the procedure's results.
			return (IEntityObjectList<CppDiagnosis>)base.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Returns a collection of objects based on a qualifier expression with a restriction (an int value) on how many objects are retrieved
        /// </summary>
        /// <param name="limit">This puts a restriction on the number of objects (rows) that are retrieved</param>
        /// <param name="qualifierFormat">The qualifier expression to be used in finding the qualified objects</param>
        /// <param name="parameters">Values substituted into the qualifier expression</param>
        /// <returns>Returns IEntityObjectList<CppDiagnosis></returns>
        public IEntityObjectList<CppDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the number of rows returned; the qualifier is built the same way as
            // in Find.
            return (IEntityObjectList<CppDiagnosis>)base.FindWithLimit(limit, q);
        }
    }
    #endregion CppDiagnosisFactory
}
