using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the VisitAssessmentFormFactory class
	/// </summary>
	[SuppressMessage("Neo.Core.Id.emap.xsl", "211: it is required to implementate in order to implement the abstract class")]
  [ExcludeFromCodeCoverage]
  public class VisitAssessmentFormFactory : ObjectFactoryTable<VisitAssessmentForm>
	{
		/// <summary>
		/// This is a typed factory over the VisitAssessmentForm table. The single-Guid overloads
		/// wrap the key in the object array the base class expects.
		/// </summary>
		public VisitAssessmentFormFactory(ObjectContext context) : base(context) {}

		public VisitAssessmentForm CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// This reloads the object from storage rather than replacing it in memory, despite the
		/// name.
		/// </summary>
		public VisitAssessmentForm ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public VisitAssessmentForm FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{ arg0});
		}
		public IEntityObjectList<VisitAssessmentForm> Find(Qualifier q)
		{
			return base.Find(q);
	  }
		public IEntityObjectList<VisitAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier string is formatted with the parameters as values, so callers should
			// pass values as parameters rather than building them into the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Retrieve list of objects with a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure returning/retrieving object</param>
		/// <param name="args">Stored procedure parameters</param>
		/// <returns></returns>
		public IEntityObjectList<VisitAssessmentForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitAssessmentForm>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieve all records/objects
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<VisitAssessmentForm> FindAllObjects()
		{
			return (IEntityObjectList<VisitAssessmentForm>)base.FindAllObjects();
		}

		/// <summary>
		/// Replace list with result of stored procedure
		/// </summary>
		/// <param name="sSPName">Name of stored procedure</param>
		/// <param name="args">Arguments required for the Stored Procedure</param>
		/// <returns>List of entity objects filled with data</returns>
		public IEntityObjectList<VisitAssessmentForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base class, and the result is
			// cast to the typed list.
			return (IEntityObjectList<VisitAssessmentForm>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find list of objects by qualifier
		/// </summary>
		/// <param name="limit">number of records to load after where qualifier</param>
		/// <param name="qualifierFormat">Format for qualifier</param>
		/// <param name="parameters">Parameters for the qualifier</param>
		/// <returns></returns>
		public IEntityObjectList<VisitAssessmentForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps how many matching records are loaded after the qualifier is applied.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitAssessmentForm>)base.FindWithLimit(limit,q);
		}
}
}
