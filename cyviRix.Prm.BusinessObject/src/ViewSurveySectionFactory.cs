using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>ViewSurveySectionFactory is used to create new or load existing instances for the ViewSurveySection entity.</summary>
	[ExcludeFromCodeCoverage]
	public class ViewSurveySectionFactory : ObjectFactoryTable<ViewSurveySection>
	{
		/// <summary>
		/// Contructs a new ViewSurveySectionFactory object with a new ObjectContext.
		/// </summary>
		public ViewSurveySectionFactory(ObjectContext context) : base(context){}


		/// <summary>Creates a new business object within this entity's context.</summary>
		/// <param name="pkvalue">The primary key of the ViewSurveySection to construct.</param>
		/// <returns>The constructed instance of ViewSurveySection.</returns>
		public ViewSurveySection CreateObject(System.Guid pkvalue)
		{
			// The key goes in a one-element array because the map declares one primary key column;
			// a composite key would need more entries in the same order as PrimaryKeyColumns.
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>Constructs an already created business object instance.</summary>
		/// <param name="RelSurveySurveySectionUid">The RelSurveySurveySectionUid of the ViewSurveySection to construct.</param>
		/// <returns>The existing instance of ViewSurveySection with the requested parameters.</returns>
		public ViewSurveySection ReplaceObject(System.Guid RelSurveySurveySectionUid)
		{
			// The argument is the primary key; ReloadObject refreshes the existing instance
			// instead of building a new one.
			return  base.ReloadObject(new object[] { RelSurveySurveySectionUid });
		}

		/// <summary>Constructs a new ViewSurveySection instance or returns the instance that already 
		/// exists in this context with the passed in primary key values.</summary>
		/// <param name="RelSurveySurveySectionUid">RelSurveySurveySectionUid</param>
		/// <returns></returns>
		public ViewSurveySection FindObject(System.Guid RelSurveySurveySectionUid)
		{
			// The lookup is by the single primary key, RelSurveySurveySectionUid, not by
			// SurveySectionUid.
			return (ViewSurveySection) base.FindObject(new Object[] {RelSurveySurveySectionUid});
		}

		/// <summary>Constructs a new ViewSurveySection list with the rows found from the
		/// current entity conext that match the passed in query parameters.</summary>
		/// <param name="q">The Qualifier used to search the specified list.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		public IEntityObjectList<ViewSurveySection> Find(Qualifier q)
		{
			// The base implementation raises the find events and then calls the
			// ObjectContext query execution method to update or insert the datatable.
			return (IEntityObjectList<ViewSurveySection>)base.Find(q);
		}
		
		/// <summary>
		/// Executes a user-defined string formated query against the repository server and the current context.
		/// </summary>
		/// <param name="qualifierFormat">A string qualifier format.</param>
		/// <param name="parameters">Any parameters that match format items in the qualifier format string.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		public IEntityObjectList<ViewSurveySection> Find(string qualifierFormat, params object[] parameters)
		{
			// The format items are bound by Qualifier.Format, so the parameters must match the
			// placeholders in number and order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewSurveySection>) Find(q);
		}

		/// <summary>
		/// Used to execute a stored procedure and have the values inserted back into the table.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">Parameter values to the stored procedure, if any.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		/// <remarks></remarks>
		public IEntityObjectList<ViewSurveySection> FetchEntityList(string sSPName, params object[] args)
		{
			// The rows from the stored procedure are merged into the context table;
			// ReplaceEntityList replaces existing objects instead.
			return (IEntityObjectList<ViewSurveySection>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects in the current context and returns them as an entity object list.
		/// </summary>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains all ViewSurveySection objects currently 
		/// loaded in the context.</returns>
		public IEntityObjectList<ViewSurveySection> FindAllObjects()
		{
			return (IEntityObjectList<ViewSurveySection>)base.FindAllObjects();
		}

		/// <summary>
		/// Used to execute a stored procedure and have the values inserted back into the context
		/// replacing any existing objects.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">Parameter values to the stored procedure, if any.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		/// <remarks></remarks>
		public IEntityObjectList<ViewSurveySection> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSurveySection>)Context.ReplaceEntityList(sSPName, args);
		}


		/// <summary>
		/// Executes a user-defined string formated query against the repository server and inserts it into the current 
		/// context with the specified limit.
		/// </summary>
		/// <param name="limit">The query limit.</param>
		/// <param name="qualifierFormat">A string qualifier format.</param>
		/// <param name="parameters">Any parameters that match format items in the qualifier format string.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		public IEntityObjectList<ViewSurveySection> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the rows fetched; the qualifier is built just as in Find.
			return (IEntityObjectList<ViewSurveySection>) FindWithLimit(limit, q);
		}
		
	}
}
