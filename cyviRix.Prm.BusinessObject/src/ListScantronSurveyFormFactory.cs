/*
 * Typed front end over Neo's ObjectFactoryTable for ListScantronSurveyForm. Each method passes its
 * arguments to the base factory, or to the ObjectContext, and returns the result as a
 * ListScantronSurveyForm or a typed list. Lookups take a Guid key, a Qualifier, a qualifier format
 * string with parameters, or a stored-procedure name with arguments.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListScantronSurveyFormFactory : ObjectFactoryTable<ListScantronSurveyForm>
    {
        public ListScantronSurveyFormFactory(ObjectContext context)
            : base(context)
        {
        }

        public ListScantronSurveyForm CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Returns whatever the base ReloadObject produces for the given key.
        /// </summary>
        public ListScantronSurveyForm ReplaceObject(System.Guid arg0)
        {
            return  base.ReloadObject(arg0);
        }

        public ListScantronSurveyForm FindObject(System.Guid arg0)
        {
            return  base.FindObject(arg0);
        }

        public IEntityObjectList<ListScantronSurveyForm> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier with Qualifier.Format from the format and parameters, then runs the
        /// same base Find as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// The stored-procedure result is cast to the typed list. A result of any other list type
        /// throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListScantronSurveyForm>)base.FindStoredProcedure(sSPName, args); 
        }

        public IEntityObjectList<ListScantronSurveyForm> FindAllObjects()
        {
            return (IEntityObjectList<ListScantronSurveyForm>)base.FindAllObjects(); 
        }

        /// <summary>
        /// Goes through Context instead of the base factory, with the same stored-procedure name
        /// and argument form as FetchEntityList.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListScantronSurveyForm>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The formatted qualifier and the limit are passed together to the base FindWithLimit,
        /// whose result is cast to the typed list.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListScantronSurveyForm>)base.FindWithLimit(limit, q);
        }
    }
}
