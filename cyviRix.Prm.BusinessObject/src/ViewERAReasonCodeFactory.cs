using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Factory generated code.
	/// This class provides methods to find instances of the <c>ViewERAReasonCode</c> class.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewERAReasonCodeFactory : ObjectFactoryView<ViewERAReasonCode>
	{
		///<summary>
		/// Creates a ViewERAReasonCodeFactory and sets the ObjectContext.
		///</summary>
		/// <param name="context">Context to use for searches.</param>
		public ViewERAReasonCodeFactory(ObjectContext context): base(context)
		{
		}

		/// <summary>
		/// Reloads the specified object from the database. This method will return a new instance.
		/// </summary>
		public ViewERAReasonCode ReplaceObject(Guid arg0)
		{
			// A reload returns a new instance, so references to the earlier object keep their old
			// row values.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Finds the specified object in the database by its identifier.
		/// </summary>
		public ViewERAReasonCode FindObject(Guid arg0)
		{
			// The key is the ERACodeUid GUID, the only primary key column in the map.
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Finds the specified objects in the database that matches the qualifier.
		/// </summary>
		public new IEntityObjectList<ViewERAReasonCode> Find(Qualifier q)
		{
			return base.Find(q);
		}
		///<summary>
		/// Finds all ViewERAReasonCode objects using a SQL where clause.
		/// The qualifier format specifies the SQL where clause to be used.
		/// This supports qualifier parameter replacement like {0}, {1}, etc.
		///<code>
		/// Finds all objects where the col1 is "Hello World" and the col2 is greater then 23.
		/// Find("col1 = {0} and col2 > {1}", "Hello World", 23);
		/// </code>
		/// </summary>
		public new IEntityObjectList<ViewERAReasonCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The values are passed to Qualifier.Format as parameters, not pasted into the SQL
			// text, so the text only needs {0}, {1} placeholders.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// This calls the Find(Qualifier) overload, so both Find paths end in the same base
			// query.
			return Find(q);
		}
		/// <summary>
		/// Finds all ViewERAReasonCode objects using the parameters specified by the
		/// Stored Procedure.
		/// </summary>
        ///<code>
        /// Finds all objects that has value 1 in the first parameter and value 2 in the second parameter.
        /// FetchEntityList("sp_MySPName", 1, "value 2");
        /// </code>
		///<param name="sSPName">The name of stored procedure.</param>
		///<param name="args">The argument/s to be used by the stored procedure.</param>
		///<returns>A list that contains the elements from the result of the executed stored procedure.</returns>
		public IEntityObjectList<ViewERAReasonCode> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the view's columns.
			return (IEntityObjectList<ViewERAReasonCode>)FindStoredProcedure(sSPName, args);
		}
		///<summary>
		/// Finds all ViewERAReasonCode objects.
		///</summary>
		/// <returns>All the records.</returns>
		public new IEntityObjectList<ViewERAReasonCode> FindAllObjects()
		{
			// Every row of the view is loaded with no filter, so the cost grows with the size of
			// the code table.
			return (IEntityObjectList<ViewERAReasonCode>)base.FindAllObjects();
		}
		/// <summary>
		/// Explicitly runs a stored procedure that replaces the result of a stored procedure.
		/// This returns the entity list populated from the records returned by the named stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of stored procedure.</param>
		/// <param name="args">The argument/s to be used by the stored procedure.</param>
		/// <returns>A list that contains the elements from the result of the executed stored procedure.</returns>
		public IEntityObjectList<ViewERAReasonCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not the factory base, so the rows returned replace
			// the cached results for this stored procedure.
			return (IEntityObjectList<ViewERAReasonCode>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
