/*
 * Gives typed lookups for ViewSurvey rows by wrapping arguments for the generic ObjectFactoryView
 * base, or by going to the ObjectContext, and casting the results. The members are declared with
 * new, so these typed versions apply only when called through ViewSurveyFactory.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSurveyFactory : ObjectFactoryView<ViewSurvey>
	{
		public ViewSurveyFactory(ObjectContext context) : base(context) {}

		public new ViewSurvey ReplaceObject(Guid arg0)
		{
			// The one-element array matches the single primary key column, SurveyUid.
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ViewSurvey FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ViewSurvey> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ViewSurvey> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		public new IEntityObjectList<ViewSurvey> FetchEntityList(string sSPName, params object[] args)
        {
			// The cast fails with InvalidCastException if the stored-procedure result is not a
			// typed ViewSurvey list.
			return (IEntityObjectList<ViewSurvey>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewSurvey> FindAllObjects()
		{
			return (IEntityObjectList<ViewSurvey>) base.FindAllObjects();
		}

		public new IEntityObjectList<ViewSurvey> ReplaceEntityList(string sSPName, params object[] args)
        {
			// Uses the context directly rather than the base factory.
			return (IEntityObjectList<ViewSurvey>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
