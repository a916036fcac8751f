using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region TableIndexFactory

	/// <summary>
	/// This is a factory class for dealing with TableIndex objects.
	/// <remarks>
	/// The TableIndexFactory allows you to create, find and replace TableIndex objects.
	/// </remarks>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TableIndexFactory : ObjectFactoryView<TableIndex>
	{
		/// <summary>
		/// This is a view factory over the TableIndex view map, keyed by the int index_id.
		/// </summary>
		public TableIndexFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method attempts to replace an object from the database.
		/// </summary>
		/// <param name="arg0">This is a key of type System.Int32.</param>
		public TableIndex ReplaceObject(int arg0)
		{
			// The key is wrapped in a one-element array because the primary key is the single
			// index_id column.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// This method attempts to find an object.  Any changes made to the object will be saved back to the database.
		/// </summary>
		/// <param name="arg0">This is a key of type System.Int32.</param>
		public TableIndex FindObject(int arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// This method searches the database taking in a Qualifier object.
		/// </summary>
		/// <param name="q">This is a Qualifier object.</param>
		/// <returns>An EntityObjectList&lt;TableIndex></returns>
		new public Neo.Core.IEntityObjectList<TableIndex> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Use this method to find TableIndex objects based on a DML where clause. 
		/// The qualifierFormat string is like the first argument to string.Format, and
		/// allows you to pass in a string, containing format specifications,
		/// into the qualifierFormat argument.  The parameters are like the 
		/// second argument(ParamArray) to string.Format, and are the values that will 
		/// be subsituted in for the format specifications. 
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string is like the first arg to string.Format</param>
		/// <param name="parameters">The paramters is like the second arg(ParamArray) to string.Format</param>
		/// <returns>An EntityObjectList&lt;TableIndex></returns>
		public Neo.Core.IEntityObjectList<TableIndex> Find(string qualifierFormat, params object[] parameters)
		{
			// Values are passed as parameters of the qualifier, not pasted into the text of the
			// where clause.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Use this method to find TableIndex entities based on parameters
		/// to a stored procedure.
		/// The 'args' parameter is a list of objects to be sent to the
		/// stored procedure.  If there are no arguments, pass in an empty
		/// array as the 'args' parameter, or don't pass it in at all.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to send into the stored procedure.</param>
		/// <returns>A list of entities.</returns>
		public Neo.Core.IEntityObjectList<TableIndex> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the TableIndex view.
			return (Neo.Core.IEntityObjectList<TableIndex>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This method attempts to find all TableIndex objects in the database.
		/// </summary>
		/// <returns>An EntityObjectList&lt;TableIndex></returns>
		new public Neo.Core.IEntityObjectList<TableIndex> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<TableIndex>) base.FindAllObjects();
		}

		/// <summary>
		/// Use this method to replace TableIndex objects based on parameters
		/// to a stored procedure.
		/// The 'args' parameter is a list of objects to be sent to the
		/// stored procedure.  If there are no arguments, pass in an empty
		/// array as the 'args' parameter, or don't pass it in at all.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to send into the stored procedure.</param>
		/// <returns>A list of entities.</returns>
		public Neo.Core.IEntityObjectList<TableIndex> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory; the rows returned replace
			// matching objects already cached.
			return (Neo.Core.IEntityObjectList<TableIndex>) base.Context.ReplaceEntityList(sSPName, args);
		}

	}

	#endregion //TableIndexFactory

}
