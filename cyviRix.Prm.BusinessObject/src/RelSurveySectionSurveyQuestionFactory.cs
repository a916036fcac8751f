/*
 * Gives typed access to RelSurveySectionSurveyQuestion objects through ObjectFactoryTable. Each
 * method forwards to the base factory or to the context and casts the result to the entity or list
 * type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelSurveySectionSurveyQuestionFactory : ObjectFactoryTable<RelSurveySectionSurveyQuestion>
	{
		public RelSurveySectionSurveyQuestionFactory(ObjectContext context)
			: base(context)
		{
		}
        
		public RelSurveySectionSurveyQuestion CreateObject(Guid pkvalue)
		{
			return (RelSurveySectionSurveyQuestion) base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this calls base.ReloadObject for the given key.
		/// </summary>
		public RelSurveySectionSurveyQuestion ReplaceObject(Guid arg0)
		{
			return (RelSurveySectionSurveyQuestion) base.ReloadObject(arg0);
		}
		public RelSurveySectionSurveyQuestion FindObject(Guid arg0)
		{
			return (RelSurveySectionSurveyQuestion) base.FindObject(arg0);
		}
		public IEntityObjectList<RelSurveySectionSurveyQuestion> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// The format string and its parameters are turned into a Qualifier first, then passed to
        /// the base Find.
        /// </summary>
        public IEntityObjectList<RelSurveySectionSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// If the stored procedure's result is not this typed list, the cast throws
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelSurveySectionSurveyQuestion> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelSurveySectionSurveyQuestion>)this.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<RelSurveySectionSurveyQuestion> FindAllObjects()
		{
			return (IEntityObjectList<RelSurveySectionSurveyQuestion>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList, not the base factory.
		/// </summary>
		public IEntityObjectList<RelSurveySectionSurveyQuestion> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelSurveySectionSurveyQuestion>)Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Builds the Qualifier the same way as Find and passes the row limit to
        /// base.FindWithLimit.
        /// </summary>
        public IEntityObjectList<RelSurveySectionSurveyQuestion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelSurveySectionSurveyQuestion>)base.FindWithLimit(limit, q);
        }


	}

}
