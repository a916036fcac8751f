/*
 * Looks up and loads ViewSurveyAnswer entities for a context, turning typed arguments into the
 * object arrays, qualifiers or stored-procedure calls the base ObjectFactoryTable expects. The
 * single Guid key is wrapped in a one-element array because the map declares one primary-key
 * column.
 */
using System;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for the ViewSurveyAnswer object
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewSurveyAnswerFactory : ObjectFactoryTable<ViewSurveyAnswer>
	{

		public ViewSurveyAnswerFactory(ObjectContext context) : base(context)
		{ }

		
		
		public ViewSurveyAnswer CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}
		
			
		
		
		
		
		/// <summary>
		/// Delegates to ReloadObject, not FindObject, with the key wrapped the same way.
		/// </summary>
		public ViewSurveyAnswer ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}
		
		
        public ViewSurveyAnswer FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<ViewSurveyAnswer> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		public IEntityObjectList<ViewSurveyAnswer> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewSurveyAnswer> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		
			
		public IEntityObjectList<ViewSurveyAnswer> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base table and casts the untyped result. A
			// list of another element type would throw InvalidCastException.
			return (IEntityObjectList<ViewSurveyAnswer>) Context.ReplaceEntityList(sSPName, args);
		}

		
			
		public IEntityObjectList<ViewSurveyAnswer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewSurveyAnswer>) FindWithLimit(limit, q);
		}
		
	}
}
