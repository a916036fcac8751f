using System;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for GarvivexSuperbillProcedure rows; every method wraps the single Guid key or the
	/// qualifier and hands it to the Neo base table factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillProcedureFactory : Neo.Framework.ObjectFactoryTable<GarvivexSuperbillProcedure>
	{
		/// <summary>
		/// Initializes a new GarvivexSuperbillProcedureFactory object with the specified context.
		/// </summary>
		/// <param name="context">Context to load the object with.</param>
		public GarvivexSuperbillProcedureFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates an object with the given primary key and type.
		/// Throws an exception if the object already exists.
		/// </summary>
		/// <param name="pkvalue">Value of the primary key for the new object.</param>
		/// <returns>A GarvivexSuperbillProcedure object</returns>
		public GarvivexSuperbillProcedure CreateObject(System.Guid pkvalue)
		{
			// The key is boxed into a one-element array because the base factory takes composite
			// keys; this creates the row for SuperbillProcedureUid.
			return base.CreateObject(new object[] {(object)pkvalue});
		}
		/// <summary>
		/// Replaces the specified object with one of the same type and primary key.
		/// </summary>
		/// <param name="arg0">SuperbillProcedureUid value</param>
		/// <returns>A GarvivexSuperbillProcedure</returns>
		public GarvivexSuperbillProcedure ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this calls ReloadObject, so the row is read again for the same key
			// rather than swapped for a new object.
			return base.ReloadObject(new object[] {(object)arg0});
		}
		/// <summary>
		/// Gets the object based on the specified SuperbillProcedureUid.
		/// </summary>
		/// <param name="arg0">SuperbillProcedureUid value</param>
		/// <returns>A GarvivexSuperbillProcedure</returns>
		public GarvivexSuperbillProcedure FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { (object)arg0 });
		}
		/// <summary>
		/// Performs the specific find on the object.
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Find using qualifier format which will be converted to a Qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The format string and parameters become a Qualifier first, so both Find overloads
			// share one query path.
			return Find(q);
		}
		/// <summary>
		/// Perform a stored procedure with the given arguments.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument list</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns GarvivexSuperbillProcedure rows; any other
			// row type fails at this cast.
			return (IEntityObjectList<GarvivexSuperbillProcedure>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns all the objects.
		/// </summary>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??.</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexSuperbillProcedure>)base.FindAllObjects();
		}
		/// <summary>
		/// Perform a stored procedure with the given arguments, setting the result set to be
		/// used when no active transaction is present.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument list</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, so the replaced result set is tied to the context
			// rather than to this factory.
			return (IEntityObjectList<GarvivexSuperbillProcedure>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds the specified limit using the qualifier format, which will be converted into a Qualifier.
		/// </summary>
		/// <param name="limit">Limit</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbillProcedure??</returns>
		public IEntityObjectList<GarvivexSuperbillProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many matching rows come back; the qualifier is built the same way
			// as in Find.
			return (IEntityObjectList<GarvivexSuperbillProcedure>)base.FindWithLimit(limit, q);
		}
	} //end of root class GarvivexSuperbillProcedureFactory
}//end of namespace cyviRix.Prm.BusinessObject
