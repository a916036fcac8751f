/*
 * Gives typed access to ListFilter rows by forwarding each call to the generic ObjectFactoryTable
 * base. Results are cast to IEntityObjectList<ListFilter>.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListFilterFactory : ObjectFactoryTable<ListFilter>
    {
        public ListFilterFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The single Guid key is wrapped in an object array, which is the key form the base
        /// CreateObject takes.
        /// </summary>
        public new ListFilter CreateObject(Guid pkvalue) => base.CreateObject(new object[] { pkvalue });

        /// <summary>
        /// Reloads the object with this key through the base ReloadObject, using the same
        /// one-element key array.
        /// </summary>
        public ListFilter ReplaceObject(Guid arg0) => base.ReloadObject(new object[] { arg0 });

        public ListFilter FindObject(Guid arg0) => base.FindObject(arg0);

        public new  IEntityObjectList<ListFilter> Find(Qualifier q) => base.Find(q);

        /// <summary>
        /// The format string and its parameters are first merged by Qualifier.Format, so callers
        /// get the same query as the Qualifier overload.
        /// </summary>
        public new IEntityObjectList<ListFilter> Find(string qualifierFormat, params object[] parameters) =>  base.Find(Qualifier.Format(qualifierFormat, parameters));

        /// <summary>
        /// The cast goes through object so it compiles; if the runtime list does not implement the
        /// typed interface, an InvalidCastException is thrown.
        /// </summary>
        public new IEntityObjectList<ListFilter> FetchEntityList(string sSPName, params object[] args) => (IEntityObjectList<ListFilter>)(object) FindStoredProcedure(sSPName, args);

        public new IEntityObjectList<ListFilter> FindAllObjects() => (IEntityObjectList<ListFilter>) base.FindAllObjects();

        public IEntityObjectList<ListFilter> ReplaceEntityList(string sSPName, params object[] args) => (IEntityObjectList<ListFilter>)(object) Context.ReplaceEntityList(sSPName, args);

        public new IEntityObjectList<ListFilter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) => (IEntityObjectList<ListFilter>)(object) base.FindWithLimit(limit, Qualifier.Format(qualifierFormat, parameters)); 
    }
}
