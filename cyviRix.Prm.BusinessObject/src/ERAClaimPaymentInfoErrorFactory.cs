/*
 * Typed front end for creating, loading and querying ERAClaimPaymentInfoError entities in an
 * ObjectContext, keyed by the Guid primary key. Each method forwards to the generic
 * ObjectFactoryTable base, or to the context, and casts the result to the typed list. The
 * format-string overloads first build a Qualifier from the format and its parameters.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ERAClaimPaymentInfoErrorFactory : ObjectFactoryTable<ERAClaimPaymentInfoError>
    {
        public ERAClaimPaymentInfoErrorFactory(ObjectContext context) : base(context) {}

        public ERAClaimPaymentInfoError CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Despite the name, this forwards to the base ReloadObject for the given key.
        /// </summary>
        public ERAClaimPaymentInfoError ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ERAClaimPaymentInfoError FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ERAClaimPaymentInfoError> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ERAClaimPaymentInfoError> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format and parameters into a Qualifier, then the same
            // base Find runs as in the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ERAClaimPaymentInfoError> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through FindStoredProcedure; the cast
            // assumes the returned list holds this entity type.
            return (IEntityObjectList<ERAClaimPaymentInfoError>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ERAClaimPaymentInfoError> FindAllObjects()
        {
            return (IEntityObjectList<ERAClaimPaymentInfoError>)base.FindAllObjects();
        }
        public IEntityObjectList<ERAClaimPaymentInfoError> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the base table.
            return (IEntityObjectList<ERAClaimPaymentInfoError>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ERAClaimPaymentInfoError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base FindWithLimit together with the qualifier built from
            // the format.
            return (IEntityObjectList<ERAClaimPaymentInfoError>)base.FindWithLimit(limit, q);
        }
    }

}
