/*
 * A typed front end over the framework's object table for RelObservationViewOptionResultStatus.
 * Each method converts its arguments into the form the untyped base expects, such as a one-element
 * key array or a Qualifier built from a format string. It then casts the result back to the entity
 * or to its typed list. The ObjectContext passed to the constructor goes to the base, and
 * ReplaceEntityList uses it directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

using Neo.Framework;
using cyviRix;

namespace cyviRix.Prm.BusinessObject
{
    // Factory: RelObservationViewOptionResultStatusFactory

    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionResultStatusFactory : Neo.Framework.ObjectFactoryTable<RelObservationViewOptionResultStatus>
    {
        public RelObservationViewOptionResultStatusFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single Guid key is wrapped in an object array because the base calls take their key
        /// values as an array.
        /// </summary>
        public RelObservationViewOptionResultStatus CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Uses ReloadObject with the key, not FindObject.
        /// </summary>
        public RelObservationViewOptionResultStatus ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public RelObservationViewOptionResultStatus FindObject(System.Guid arg0)
        {
            return (RelObservationViewOptionResultStatus)FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<RelObservationViewOptionResultStatus> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format places parameters into qualifierFormat, and the overload that takes
            // a Qualifier then runs the search.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return Find(qual);
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the stored procedure sSPName with args. The result is cast through the untyped
            // list interface to the typed one.
            return (Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus>)(Neo.Core.IEntityObjectList)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelObservationViewOptionResultStatus> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus>)(Neo.Core.IEntityObjectList)base.FindAllObjects();
        }

        public IEntityObjectList<RelObservationViewOptionResultStatus> ReplaceEntityList(string sSPName, params object[] args)
        { 
            return (Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus>)(Neo.Core.IEntityObjectList)Context.ReplaceEntityList(sSPName, args); 
        }


        /// <summary>
        /// Builds the qualifier the same way as Find, then passes limit and the qualifier to the
        /// base FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> FindWithLimit(System.Int32 limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus>)(Neo.Core.IEntityObjectList)FindWithLimit(limit, qual);
        }
    } // Factory: RelObservationViewOptionResultStatusFactory

}
