/*
 * Typed creation and query entry points for ListClinicalNoteType over an ObjectContext. Each
 * method wraps its argument, usually a single Guid key or a formatted Qualifier, and forwards it
 * to the ObjectFactoryTable base or to the context, casting the result to the typed entity or
 * list.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListClinicalNoteTypeFactory : ObjectFactoryTable<ListClinicalNoteType>
    {
        public ListClinicalNoteTypeFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Wraps the key in a one-element array, the form the base CreateObject takes.
        /// </summary>
        public ListClinicalNoteType CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Despite its name, forwards to ReloadObject with the key wrapped in a one-element array.
        /// </summary>
        public ListClinicalNoteType ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

		public new ListClinicalNoteType FindObject(System.Guid arg0)
        {
            return (ListClinicalNoteType)base.FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<ListClinicalNoteType> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from a format string and parameters with Qualifier.Format, then
        /// runs the same base query as Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ListClinicalNoteType> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListClinicalNoteType> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClinicalNoteType>)this.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<ListClinicalNoteType> FindAllObjects()
        {
            return (IEntityObjectList<ListClinicalNoteType>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory's FindStoredProcedure
        /// used by FetchEntityList.
        /// </summary>
        public IEntityObjectList<ListClinicalNoteType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClinicalNoteType>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same as the formatted Find, with the limit passed on to base.FindWithLimit.
        /// </summary>
        public new IEntityObjectList<ListClinicalNoteType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListClinicalNoteType>)base.FindWithLimit(limit, q);
        }
    }
}
