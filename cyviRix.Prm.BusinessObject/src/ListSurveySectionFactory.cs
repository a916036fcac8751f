/*
 * Typed factory for survey-section entities. Each method puts its arguments into the shape the
 * generic ObjectFactoryTable base expects, such as a one-element key array or a formatted
 * Qualifier, and casts the base result to ListSurveySection or a typed list.
 */
namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]
	public class ListSurveySectionFactory : ObjectFactoryTable<ListSurveySection>
	{
		public ListSurveySectionFactory (ObjectContext context) : base(context) { }

		/// <summary>
		/// The Guid key is wrapped in a one-element array because the base takes the key values as
		/// an object array.
		/// </summary>
		public ListSurveySection CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		public ListSurveySection ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListSurveySection FindObject(System.Guid arg0)
		{
			// The cast to object binds the call to the object-taking overload; without it, the
			// Guid argument would select this method again and recurse.
			return FindObject((object)arg0);
		}

		public IEntityObjectList<ListSurveySection> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListSurveySection> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListSurveySection> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSurveySection>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListSurveySection> FindAllObjects()
		{
			return (IEntityObjectList<ListSurveySection>)base.FindAllObjects();
		}

		public IEntityObjectList<ListSurveySection> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSurveySection>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListSurveySection> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSurveySection>)base.FindWithLimit(limit, q);
		}
	}
}
