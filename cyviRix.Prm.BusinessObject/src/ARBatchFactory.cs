/*
 * Gives callers ARBatch-typed access to the table factory: each method forwards to an
 * ObjectFactoryTable or Context member and returns the result as an ARBatch or an
 * IEntityObjectList<ARBatch>.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ARBatchFactory : ObjectFactoryTable<ARBatch>
    {
        public ARBatchFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single Guid is wrapped in a one-element key array, the form the base create, reload
        /// and find calls take; ReplaceObject reloads the object rather than creating it.
        /// </summary>
        public ARBatch CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        public ARBatch ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public ARBatch FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<ARBatch> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same query
        /// as the Qualifier overload.
        /// </summary>
        public new IEntityObjectList<ARBatch> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);

            return base.Find(q);
        }

        public IEntityObjectList<ARBatch> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ARBatch>)FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ARBatch> FindAllObjects()
        {
            return (IEntityObjectList<ARBatch>)base.FindAllObjects();
        }

        public IEntityObjectList<ARBatch> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context rather than through the factory's own stored-procedure call
            // used by FetchEntityList.
            return (IEntityObjectList<ARBatch>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ARBatch> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);

            // Passing the formatted Qualifier selects the base FindWithLimit overload, so this is
            // not a recursive call.
            return (IEntityObjectList<ARBatch>)FindWithLimit(limit, q);
        }
    }
}
