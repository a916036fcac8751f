/*
 * Gives typed access to FormularyCoverageOrg objects for one ObjectContext. Each method forwards
 * to the ObjectFactoryTable base or the context and casts the result to FormularyCoverageOrg or a
 * typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyCoverageOrgFactory : Neo.Framework.ObjectFactoryTable<FormularyCoverageOrg>
    {
        public FormularyCoverageOrgFactory( ObjectContext context) : base( context )
        {
        }

        /// <summary>
        /// The single Guid is wrapped in a one-element key array, since the base methods take
        /// composite keys as object arrays.
        /// </summary>
        public FormularyCoverageOrg CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject( new object[] {pkvalue} );
        }

        public FormularyCoverageOrg ReplaceObject(System.Guid arg0)
        {
            // Calls the base ReloadObject with the key, not a separate replace operation.
            return (FormularyCoverageOrg)base.ReloadObject(new object[] { arg0 });
        }

        public FormularyCoverageOrg FindObject(System.Guid arg0)
        {
            return (FormularyCoverageOrg)base.FindObject(new object[] { arg0 });
        }

        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.Find(q);
        }

        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier first. The query then
            // runs through the same base Find as the Qualifier overload.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.Find(q);
        }

        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.FindAllObjects();
        }
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this goes through the context rather than the factory
            // base.
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is built as in Find; the limit is passed to the base FindWithLimit.
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.FindWithLimit(limit, q);
        }
    }
}
