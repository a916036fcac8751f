using System;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for GarvivexSuperbill rows; every method wraps the single Guid key or the qualifier
	/// and hands it to the Neo base table factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillFactory : Neo.Framework.ObjectFactoryTable<GarvivexSuperbill>
	{
		/// <summary>
		/// Initializes a new GarvivexSuperbillFactory object with the specified context.
		/// </summary>
		/// <param name="context">Context to load the object with.</param>
		public GarvivexSuperbillFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates an object with the given primary key and type.
		/// Throws an exception if the object already exists.
		/// </summary>
		/// <param name="pkvalue">Value of the primary key for the new object.</param>
		/// <returns>A GarvivexSuperbill object</returns>
		public GarvivexSuperbill CreateObject(System.Guid pkvalue)
		{
			// The key is boxed into a one-element array because the base factory takes composite
			// keys; the order must match the map's single primary key column, SuperbillUid.
			return base.CreateObject(new object[] {(object)pkvalue});
		}
		/// <summary>
		/// Replaces the specified object with one of the same type and primary key.
		/// </summary>
		/// <param name="arg0">SuperbillUid value</param>
		/// <returns>A GarvivexSuperbill</returns>
		public GarvivexSuperbill ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this calls ReloadObject, so the row is read again for the same
			// SuperbillUid rather than swapped for a new object.
			return base.ReloadObject(new object[] {(object)arg0});
		}
		/// <summary>
		/// Gets the object based on the specified SuperbillUid.
		/// </summary>
		/// <param name="arg0">SuperbillUid value</param>
		/// <returns>A GarvivexSuperbill</returns>
		public GarvivexSuperbill FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { (object)arg0 });
		}
		/// <summary>
		/// Performs the specific find on the object.
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??</returns>
		public IEntityObjectList<GarvivexSuperbill> Find(Neo.Core.Qualifier q)
		{
			// The base result is already typed for GarvivexSuperbill, so no cast is needed here, unlike
			// the other list methods.
			return base.Find(q);
		}
		/// <summary>
		/// Find using qualifier format which will be converted to a Qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??</returns>
		public IEntityObjectList<GarvivexSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier first, so the result goes
			// through the same typed Find as a prebuilt qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Perform a stored procedure with the given arguments.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument list</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??</returns>
		public IEntityObjectList<GarvivexSuperbill> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns GarvivexSuperbill rows; a procedure
			// returning another entity's rows would fail at this cast.
			return (IEntityObjectList<GarvivexSuperbill>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns all the objects.
		/// </summary>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??.</returns>
		public IEntityObjectList<GarvivexSuperbill> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexSuperbill>)base.FindAllObjects();
		}
		/// <summary>
		/// Perform a stored procedure with the given arguments, setting the result set to be
		/// used when no active transaction is present.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Argument list</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??</returns>
		public IEntityObjectList<GarvivexSuperbill> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, so the replaced result set
			// belongs to the whole context.
			return (IEntityObjectList<GarvivexSuperbill>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds the specified limit using the qualifier format, which will be converted into a Qualifier.
		/// </summary>
		/// <param name="limit">Limit</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A IEntityObjectList??GarvivexSuperbill??</returns>
		public IEntityObjectList<GarvivexSuperbill> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many matching rows come back; the qualifier is built the same way
			// as in Find.
			return (IEntityObjectList<GarvivexSuperbill>)base.FindWithLimit(limit, q);
		}
	} //end of root class GarvivexSuperbillFactory
}//end of namespace cyviRix.Prm.BusinessObject
