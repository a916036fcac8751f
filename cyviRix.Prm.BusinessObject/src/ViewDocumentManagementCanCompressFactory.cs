using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class to create/find ViewDocumentManagementCanCompress objects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentManagementCanCompressFactory : Neo.Framework.ObjectFactoryView<ViewDocumentManagementCanCompress>
	{
		/// <summary>
		/// Factory constructor, except operations are for ViewDocumentManagementCanCompress objects
		/// </summary>
		/// <param name="context">Context in which this factory operates</param>
		public ViewDocumentManagementCanCompressFactory(ObjectContext context) : base(context)
		{}
		/// <summary>
		/// Reloads the ViewDocumentManagementCanCompress with the given key values
		/// </summary>
		/// <param name="arg0">first key value</param>
		/// <param name="arg1">second key value</param>
		/// <returns>The reloaded ViewDocumentManagementCanCompress</returns>
		public ViewDocumentManagementCanCompress ReplaceObject(Guid arg0, Guid arg1)
		{ return base.ReloadObject(new object[] { arg0, arg1 }); }


		/// <summary>
		/// Find the ViewDocumentManagementCanCompress with the given key values
		/// </summary>
		/// <param name="arg0">first key value</param>
		/// <param name="arg1">second key value</param>
		/// <returns>The found ViewDocumentManagementCanCompress</returns>
		public ViewDocumentManagementCanCompress FindObject(Guid arg0, Guid arg1)
		{ return base.FindObject(new object[] { arg0, arg1 }); }


		/// <summary>
		/// Finds a list of ViewDocumentManagementCanCompress by a qualifier
		/// </summary>
		/// <param name="q">qualifier</param>
		/// <returns>list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> Find(Qualifier q)
		{
			// Runs the qualifier against the view and returns every matching row.
			return base.Find(q);
		}
		/// <summary>
		/// Find objects by a formatted string, just like a format
		/// </summary>
		/// <param name="qualifierFormat">such as "State == {0} and Foo&lt;{1}"</param>
		/// <param name="parameters">arguments as they would appear in a format call</param>
		/// <returns>list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> Find(string qualifierFormat, params object [] parameters)
		{
			// Values are passed as parameters instead of being joined into the format string, so
			// each one is handled by the qualifier as a value.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
			/// <summary>
		/// Finds a list of View by a SP and any arguments
		/// Test/Rebuild Stored Procedures from View menu to get proper parameters in SP
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for Stored Procedure</param>
		/// <returns>list of View</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> FetchEntityList(string sSPName, params object [] args)
		{
			// The stored procedure has to return columns that match this view's map, or the rows
			// cannot be turned into ViewDocumentManagementCanCompress objects.
			return (IEntityObjectList<ViewDocumentManagementCanCompress>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all items in this table
		/// </summary>
		/// <returns>list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> FindAllObjects()
		{
			// Loads every row of the view, which can be large given the thumbnail content in each
			// row.
			return (IEntityObjectList<ViewDocumentManagementCanCompress>)base.FindAllObjects();
		}
		/// <summary>
		/// Finds a list of View by a SP and any arguments
		/// Test/Rebuild Stored Procedures from View menu to get proper parameters in SP
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments for Stored Procedure</param>
		/// <returns>list of View</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Goes through the context rather than the factory base, so rows already loaded in the
			// context are replaced by the ones the procedure returns.
			return (IEntityObjectList<ViewDocumentManagementCanCompress>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
