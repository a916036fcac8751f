/*
 * Typed lookup entry points for the outbound transmission view. They delegate to the
 * ObjectFactoryView base, except ReplaceEntityList, which goes through the context. Key lookups
 * wrap the single Guid in a one-element object array. The list lookups that use as return null
 * when the result is of another type, rather than throwing.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewTransmissionOutboundFactory : ObjectFactoryView<ViewTransmissionOutbound>
    {
        #region Constructor
        public ViewTransmissionOutboundFactory(ObjectContext context) : base(context) {}
        #endregion Constructor

        #region IObjectFactory Members
        public ViewTransmissionOutbound ReplaceObject(System.Guid arg0)
        {
            // Calls ReloadObject rather than a find, passing the Guid as the one-element key
            // array.
            return base.ReloadObject(new object[]{arg0});
        }

        public ViewTransmissionOutbound FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ViewTransmissionOutbound> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ViewTransmissionOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string and parameters, and the same query as
            // Find(Qualifier) then runs.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewTransmissionOutbound> FetchEntityList(string sSPName,params object[] args)
        {
            return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewTransmissionOutbound>;
        }

        public IEntityObjectList<ViewTransmissionOutbound> FindAllObjects()
        {
            return base.FindAllObjects() as IEntityObjectList<ViewTransmissionOutbound>;
        }

        public IEntityObjectList<ViewTransmissionOutbound> ReplaceEntityList(string sSPName,params object[] args)
        {
            // Goes through Context instead of the factory base, passing the procedure name and
            // arguments on unchanged.
            return Context.ReplaceEntityList(sSPName,  args) as IEntityObjectList<ViewTransmissionOutbound>;
        }
        #endregion IObjectFactory Members

    }
}
