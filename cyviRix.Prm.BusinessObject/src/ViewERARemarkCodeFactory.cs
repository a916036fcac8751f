using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Factory generated code.
	/// This class provides methods to find instances of the <c>ViewERARemarkCode</c> class.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewERARemarkCodeFactory : ObjectFactoryView<ViewERARemarkCode>
	{
		///<summary>
		/// Creates a ViewERARemarkCodeFactory and sets the ObjectContext.
		///</summary>
		/// <param name="context">Context to use for searches.</param>
		public ViewERARemarkCodeFactory(ObjectContext context): base(context)
		{
		}

		/// <summary>
		/// Reloads the specified object from the database. This method will return a new instance.
		/// </summary>
		public ViewERARemarkCode ReplaceObject(Guid arg0)
		{
			// A reload returns a new instance; earlier references keep their old values.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Finds the specified object in the database by its identifier.
		/// </summary>
		public ViewERARemarkCode FindObject(Guid arg0)
		{
			// The lookup is by the ERACodeUid GUID, the single key column.
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Finds the specified objects in the database that matches the qualifier.
		/// </summary>
		public new IEntityObjectList<ViewERARemarkCode> Find(Qualifier q)
		{
			return base.Find(q);
		}
		///<summary>
		/// Finds all ViewERARemarkCode objects using a SQL where clause.
		/// The qualifier format specifies the SQL where clause to be used.
		/// This supports qualifier parameter replacement like {0}, {1}, etc.
		///<code>
		/// Finds all objects where the col1 is "Hello World" and the col2 is greater then 23.
		/// Find("col1 = {0} and col2 > {1}", "Hello World", 23);
		/// </code>
		/// </summary>
		public new IEntityObjectList<ViewERARemarkCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The values are passed as qualifier parameters, not concatenated into the SQL text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Finds all ViewERARemarkCode objects using the parameters specified by the
		/// Stored Procedure.
		/// </summary>
        ///<code>
        /// Finds all objects that has value 1 in the first parameter and value 2 in the second parameter.
        /// FetchEntityList("sp_MySPName", 1, "value 2");
        /// </code>
		///<param name="sSPName">The name of stored procedure.</param>
		///<param name="args">The argument/s to be used by the stored procedure.</param>
		///<returns>A list that contains the elements from the result of the executed stored procedure.</returns>
		public IEntityObjectList<ViewERARemarkCode> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure returns rows shaped like ViewERARemarkCode.
			return (IEntityObjectList<ViewERARemarkCode>)FindStoredProcedure(sSPName, args);
		}
		///<summary>
		/// Finds all ViewERARemarkCode objects.
		///</summary>
		/// <returns>All the records.</returns>
		public new IEntityObjectList<ViewERARemarkCode> FindAllObjects()
		{
			// Every row is loaded with no filter.
			return (IEntityObjectList<ViewERARemarkCode>)base.FindAllObjects();
		}
		/// <summary>
		/// Explicitly runs a stored procedure that replaces the result of a stored procedure.
		/// This returns the entity list populated from the records returned by the named stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of stored procedure.</param>
		/// <param name="args">The argument/s to be used by the stored procedure.</param>
		/// <returns>A list that contains the elements from the result of the executed stored procedure.</returns>
		public IEntityObjectList<ViewERARemarkCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The rows returned replace the context's cached results for this procedure.
			return (IEntityObjectList<ViewERARemarkCode>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
