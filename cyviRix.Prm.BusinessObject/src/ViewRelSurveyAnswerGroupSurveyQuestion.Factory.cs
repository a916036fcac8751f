/*
 * Gives typed access to the read-only ViewRelSurveyAnswerGroupSurveyQuestion view for one
 * ObjectContext. Each method forwards to ObjectFactoryView or the context and casts the untyped
 * result to the view's entity list type. Single-object methods wrap their one Guid key in an
 * object array, because the base API takes composite keys that way.
 */
using System;

using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region Generated View Factory Class

    [ExcludeFromCodeCoverage]
    public class ViewRelSurveyAnswerGroupSurveyQuestionFactory : ObjectFactoryView<ViewRelSurveyAnswerGroupSurveyQuestion>
    {
        public ViewRelSurveyAnswerGroupSurveyQuestionFactory(ObjectContext context) : base(context) {}

        #region Generated Object Finders / Methods
        
        /// <summary>
        /// Replaces an existing object instance with contents pulled fresh from
        /// the database.
        /// </summary>
		public ViewRelSurveyAnswerGroupSurveyQuestion ReplaceObject(Guid arg0)
        {
            // Wraps the Guid as a one-element key array. The base ReloadObject returns the
            // reloaded instance.
            return ReloadObject( new object[] { arg0 } );
        }

		public ViewRelSurveyAnswerGroupSurveyQuestion FindObject(Guid arg0)
		{
			// Uses the same one-element key array as ReplaceObject, but goes through the base
			// finder instead of a reload.
			return base.FindObject( new object[] { arg0 } );
		}

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> Find(Qualifier q)
        {
            return base.Find( q );
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from the format string and its parameters first, then runs the
            // same query path as Find(Qualifier).
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through the base finder. The result is
            // cast, so it must be a list of this view's entity.
            return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion>)base.FindStoredProcedure( sSPName, args );
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> FindAllObjects()
        {
            return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, so the result comes from the
            // context's ReplaceEntityList for the named procedure.
            return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion>)base.Context.ReplaceEntityList( sSPName, args );
        }
        #endregion
	}

    #endregion
}
