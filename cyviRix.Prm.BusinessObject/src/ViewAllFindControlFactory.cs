using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines the base factory for dealing with a list of <see cref="ViewAllFindControl"/>s. (Never use this class directly.)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewAllFindControlFactory: ObjectFactoryView<ViewAllFindControl>
	{	
#region Identity Insert
		/// <summary>
		/// Reloads the ViewAllFindControl with the given primary key.
		/// </summary>
		/// <param name="arg0">uid</param>
		public ViewAllFindControl ReplaceObject(Guid arg0)
		{
			// Despite its name this reloads the object from the database by key.
			return base.ReloadObject(new object[] { arg0 });
		}
#endregion
		/// <summary>
		/// This constructor creates a factory instance that will result in objects being created in the specified context.
		/// </summary>
		/// <param name="context">The context to create the object in</param>
		public ViewAllFindControlFactory(ObjectContext context) : base(context)
		{
		}
		
#region Find Using Primary Key
		/// <summary>
		/// Returns the ViewAllFindControl based on its primary key.
		/// </summary>
		/// <param name="arg0">uid</param>
		public ViewAllFindControl FindObject(Guid arg0)
		{
			// The key array has one element because Uid is the only primary-key column.
			return FindObject(new object[] { arg0 });
		}
#endregion
#region Find Relations
#endregion
#region Find Unique Index 
#endregion
#region Find Exceptions
#endregion
#region Base Factory Methods
		
		/// <summary>
		/// Returns a list of ViewAllFindControl objects found according to the qualifier provided.
		/// </summary>
		/// <param name="q">The qualifier to find the objects by.</param>
		public IEntityObjectList<ViewAllFindControl> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list of ViewAllFindControl objects found according to the qualifier format string and parameters supplied.
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier where {0...n-1} refers to the nth zero-based parameter in the parameters</param>
		/// <param name="parameters">The objects to use in positions {0...n-1} in the qualifierFormat</param>
		public IEntityObjectList<ViewAllFindControl> Find(string qualifierFormat, params object[] parameters) 
		{	
			// Placeholders {0}..{n-1} are bound by position; a missing parameter makes formatting
			// fail.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		
		/// <summary>
		/// Returns a list of ViewAllFindControl objects based on the SSP name and parameters supplied.
		/// </summary>
		/// <param name="sSPName">The stored procedure to execute in the database and return a result set of object.</param>
		/// <param name="args">The parameters to pass into the SSP (Must be in the order that the SSP defines them)</param>
		public IEntityObjectList<ViewAllFindControl> FetchEntityList(string sSPName, params object[] args)
		{
			// Arguments are passed by position, so their order must follow the procedure's
			// parameter order.
			return (IEntityObjectList<ViewAllFindControl>)FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns the list of all instances of the ViewAllFindControl type.
		/// </summary>
		public IEntityObjectList<ViewAllFindControl> FindAllObjects()
		{
			// Loads every row of the view, with no filter.
			return (IEntityObjectList<ViewAllFindControl>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Returns a list of ViewAllFindControl objects based on the SSP name and parameters supplied.
		/// </summary>
		/// <param name="sSPName">The stored procedure to execute in the database and return a result set of object.</param>
		/// <param name="args">The parameters to pass into the SSP (Must be in the order that the SSP defines them)</param>
		public IEntityObjectList<ViewAllFindControl> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context instead of the factory base, replacing cached objects with
			// the procedure's results.
			return (IEntityObjectList<ViewAllFindControl>)Context.ReplaceEntityList(sSPName, args);
		}
#endregion
	}
}
