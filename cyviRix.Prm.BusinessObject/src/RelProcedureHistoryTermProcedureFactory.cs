using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

	/// <summary>
	/// Typed factory for creating, loading and querying RelProcedureHistoryTermProcedure objects in
	/// one ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelProcedureHistoryTermProcedureFactory : ObjectFactoryTable<RelProcedureHistoryTermProcedure>
	{
		public RelProcedureHistoryTermProcedureFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// The caller supplies the key; creation fills in the other defaults.
		/// </summary>
		public RelProcedureHistoryTermProcedure CreateObject( Guid pkvalue )
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Reloads from the database, replacing the copy held in the context.
		/// </summary>
		public RelProcedureHistoryTermProcedure ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		public RelProcedureHistoryTermProcedure FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<RelProcedureHistoryTermProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<RelProcedureHistoryTermProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier rather than joined
			// into SQL text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns IEntityObjectList of RelProcedureHistoryTermProcedures from the database based on results from the named SP
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args">parameters are name/value pairs</param>
		/// <returns>EntityObjectList of RelProcedureHistoryTermProcedures</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			// Args alternate parameter name and value, so their count is expected to be even.
			return (IEntityObjectList<RelProcedureHistoryTermProcedure>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns IEntityObjectList of all objects from the database
		/// </summary>
		/// <returns>EntityObjectList of all RelProcedureHistoryTermProcedures</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> FindAllObjects()
		{
			return (IEntityObjectList<RelProcedureHistoryTermProcedure>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Return the entity list fetched from the named stored procedure and replaces any existing objects in the ObjectContext
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args">parameters are name/value pairs</param>
		/// <returns></returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelProcedureHistoryTermProcedure>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Limit caps the number of rows fetched that match the qualifier.
		/// </summary>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList < RelProcedureHistoryTermProcedure > )base.FindWithLimit(limit, q);
		}
	}
#pragma warning restore 1591
}
