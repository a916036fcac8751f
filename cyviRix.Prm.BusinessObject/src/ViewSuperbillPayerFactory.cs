using System;
using System.Linq;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// This class is the factory for the ViewSuperbillPayer
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewSuperbillPayerFactory : ObjectFactoryView<ViewSuperbillPayer>
{
	/// <summary>
	/// The context passed here is handed to the base factory, and every lookup below runs against
	/// it.
	/// </summary>
	public ViewSuperbillPayerFactory( ObjectContext context ) :base( context )
	{
	}

	/// <summary>
	/// A typed wrapper for the stored procedure that returns multiple data sets.
	/// </summary>
	/// <param name="sSPName"></param>
	/// <param name="args"></param>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> FetchEntityList(string sSPName, params object[] args)
	{
		// The cast assumes that the stored procedure returns rows of this view. A procedure that
		// returns other rows will make the cast fail at run time.
		return (IEntityObjectList<ViewSuperbillPayer>)base.FindStoredProcedure(sSPName, args);
	}

	/// <summary>
	/// A typed wrapper for the stored procedure that returns multiple data sets.
	/// </summary>
	/// <param name="sSPName"></param>
	/// <param name="args"></param>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> ReplaceEntityList(string sSPName, params object[] args)
	{
		// This goes through the context rather than the factory, so the rows that the procedure
		// returns take the place of the ones already loaded.
		return (IEntityObjectList<ViewSuperbillPayer>)(Context.ReplaceEntityList(sSPName, args));
	}

/// <summary>
/// The two key values are passed in this order, Guid first and then Int32, and that order must
/// match FindObject. The row is reloaded rather than taken from what is already held.
/// </summary>
public ViewSuperbillPayer ReplaceObject( System.Guid arg0,Int32 arg1 )
	{
		return ReloadObject(new object[]{arg0,arg1});
	}

	/// <summary>
	/// Returns the ViewSuperbillPayer entity object from the database with the matching primary keys.
	/// If the primary keys do not exist, then null is returned.
	/// </summary>
	/// <remarks>
	/// This method can be used to load a ViewSuperbillPayer from the database,
	/// assuming that you know his primary keys.
	/// </remarks>
	/// <param name="arg0"></param>
	/// <param name="arg1"></param>
	public ViewSuperbillPayer FindObject( System.Guid arg0,Int32 arg1 )
	{
		return FindObject(new object[]{arg0,arg1});
	}

	/// <summary>
	/// Retrieve the collection of ViewSuperbillPayer entities that match
	/// the qualifier criteria.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> Find( Qualifier q )
	{
		return base.Find(q);
	}

	/// <param name="qualifierFormat"></param>
	/// <param name="parameters"></param>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> Find( string qualifierFormat, params object[] parameters )
	{
		// The placeholders in the format are filled from the parameters in order. The count and
		// the types must line up with the format.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Retrieve the collection of all ViewSuperbillPayer entities.
	/// </summary>
	/// <returns>An EntityList of type 'ViewSuperbillPayer'.
	/// </returns>
	public IEntityObjectList<ViewSuperbillPayer> FindAllObjects(  )
	{
		// This returns every row of the view, with no filter applied.
		return (IEntityObjectList<ViewSuperbillPayer>)base.FindAllObjects();
	}
}
}
