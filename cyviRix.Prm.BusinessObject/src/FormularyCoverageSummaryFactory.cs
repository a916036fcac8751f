/*
 * Gives typed access over ObjectFactoryTable for FormularyCoverageSummary. Methods that take one
 * Guid wrap it in a one-element key array, and query methods cast the base result to the typed
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;				

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCoverageSummaryFactory : ObjectFactoryTable<FormularyCoverageSummary>
	{
		public FormularyCoverageSummaryFactory(ObjectContext context) : base(context)
		{}

		public FormularyCoverageSummary CreateObject(Guid pkvalue)
		{
			return this.CreateObject(new object[] {pkvalue});
		}

		public FormularyCoverageSummary ReplaceObject(System.Guid arg0)
		{
			// Goes through ReloadObject with the one-element key array.
			return base.ReloadObject(new object[] { arg0 });
		}

		public FormularyCoverageSummary FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<FormularyCoverageSummary> Find(Qualifier q)
		{
			return (IEntityObjectList<FormularyCoverageSummary>) base.Find(q);
		}

		public IEntityObjectList<FormularyCoverageSummary> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters, then runs the same
			// search as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FormularyCoverageSummary>) base.Find(q);
		}

		public IEntityObjectList<FormularyCoverageSummary> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args through FindStoredProcedure.
			return (IEntityObjectList<FormularyCoverageSummary>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<FormularyCoverageSummary> FindAllObjects()
		{
			return (IEntityObjectList<FormularyCoverageSummary>) base.FindAllObjects();
		}

		public IEntityObjectList<FormularyCoverageSummary> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList rather than a factory method.
			return (IEntityObjectList<FormularyCoverageSummary>) base.Context.ReplaceEntityList(sSPName,args);
		}

		public IEntityObjectList<FormularyCoverageSummary> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Works like the formatted Find, but passes limit on to FindWithLimit.
			return (IEntityObjectList<FormularyCoverageSummary>) base.FindWithLimit(limit, q);
		}
	}
}
