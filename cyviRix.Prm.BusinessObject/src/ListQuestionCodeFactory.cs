/*
 * Gives typed access to ListQuestionCode objects within one ObjectContext. Each method forwards to
 * the generic ObjectFactoryTable base, or to the context, and casts the result to the
 * ListQuestionCode list type. The overloads that take a qualifier format first build a Qualifier
 * with Qualifier.Format, then run the query.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListQuestionCodeFactory : ObjectFactoryTable<ListQuestionCode>
    {
        public ListQuestionCodeFactory(ObjectContext context) : base(context) { }

        #region Object Factory Methods
        //Factory.CreateObject
        public ListQuestionCode CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        public ListQuestionCode ReplaceObject(Guid arg0)
        {
            // Despite its name, this calls the base ReloadObject with the key.
            return base.ReloadObject(arg0);
        }
        public ListQuestionCode FindObject(Guid arg0)
        {
            // Boxing the Guid binds the call to the object-key FindObject overload rather than
            // back to this method.
            return FindObject((object)arg0);
        }
        public IEntityObjectList<ListQuestionCode> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ListQuestionCode> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListQuestionCode> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through FindStoredProcedure. The explicit
            // cast throws InvalidCastException if the base returns another list type.
            return (IEntityObjectList<ListQuestionCode>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListQuestionCode> FindAllObjects()
        {
            return (IEntityObjectList<ListQuestionCode>)base.FindAllObjects();
        }
        public IEntityObjectList<ListQuestionCode> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this goes through the context's ReplaceEntityList rather
            // than the factory base.
            return (IEntityObjectList<ListQuestionCode>)Context.ReplaceEntityList(sSPName, args);
        }
        public IEntityObjectList<ListQuestionCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed unchanged to the base FindWithLimit together with the formatted
            // qualifier.
            return (IEntityObjectList<ListQuestionCode>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
}
