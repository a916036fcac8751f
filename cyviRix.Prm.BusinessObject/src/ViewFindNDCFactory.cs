/*
 * Provides typed lookups for ViewFindNDC rows whose key is two strings. Each call forwards to
 * ObjectFactoryView or the shared ObjectContext, and list results are cast to the typed list.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindNDCFactory : ObjectFactoryView<ViewFindNDC>
    {
        public ViewFindNDCFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The two strings are packed into an object array in argument order, as in FindObject, so
        /// swapping them looks up a different key. Despite its name, this calls ReloadObject.
        /// </summary>
        public ViewFindNDC ReplaceObject(string arg0, string arg1)
        {
            return base.ReloadObject(new object[] { arg0, arg1 });
        }

        public ViewFindNDC FindObject(string arg0, string arg1)
        {
            return base.FindObject(new object[] { arg0, arg1 });
        }

        new public IEntityObjectList<ViewFindNDC> Find(Neo.Core.Qualifier q)
        { 
            return base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier and reuses the base query, the same as the Qualifier overload.
        /// </summary>
        new public IEntityObjectList<ViewFindNDC> Find(string qualifierFormat, params object[] parameters)
        { 
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
            return base.Find(q);
        }

        /// <summary>
        /// The explicit casts here and in the two methods below throw InvalidCastException when the
        /// result is a list of another type.
        /// </summary>
        public IEntityObjectList<ViewFindNDC> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindNDC>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewFindNDC> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindNDC>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindNDC> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindNDC>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
