/*
 * Gives typed lookup and query entry points for ViewVisitAssessmentForm view rows. Most of them
 * delegate to the ObjectFactoryView base, and ReplaceEntityList goes to the shared ObjectContext.
 * Untyped results are cast back to the typed list interface. Single-object lookups take one Guid,
 * matching the single primary-key column declared in the map.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitAssessmentFormFactory : ObjectFactoryView<ViewVisitAssessmentForm>
	{
		public ViewVisitAssessmentFormFactory(ObjectContext context) : base(context) { }

		public ViewVisitAssessmentForm ReplaceObject(Guid arg0)
		{
			// Uses the base ReloadObject rather than FindObject, so the object is obtained by
			// reloading under the given key.
			return ReloadObject(arg0);
		}

		public ViewVisitAssessmentForm FindObject(Guid arg0)
		{
			// The key is wrapped in a one-element array because the base lookup takes key values
			// as an object array.
			return FindObject(new object[] {arg0});
		}

		new public IEntityObjectList<ViewVisitAssessmentForm> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewVisitAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format and parameters before the base query runs.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewVisitAssessmentForm> FetchEntityList(string sSPName, params object[] args)
		{
			// If the base returns a list of another type, this cast throws InvalidCastException.
			return (IEntityObjectList<ViewVisitAssessmentForm>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewVisitAssessmentForm> FindAllObjects()
		{
			return (IEntityObjectList<ViewVisitAssessmentForm>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewVisitAssessmentForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the shared Context rather than the factory base.
			return (IEntityObjectList<ViewVisitAssessmentForm>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
