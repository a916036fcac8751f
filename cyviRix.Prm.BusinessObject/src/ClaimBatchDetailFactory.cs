/*
 * Gives typed access to ClaimBatchDetail records over the generic ObjectFactoryTable for one
 * ObjectContext. Single-record methods wrap their Guid key in a one-element object array for the
 * base call. List methods cast the base result to IEntityObjectList<ClaimBatchDetail>, and string
 * filters are first built into a Qualifier by Qualifier.Format.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClaimBatchDetailFactory : ObjectFactoryTable<ClaimBatchDetail>
    {
        public ClaimBatchDetailFactory(ObjectContext context)
            :
            base(context)
        {
        }

        public ClaimBatchDetail CreateObject(Guid pkvalue)
        {
            // The key array has exactly one element, matching the single Guid key that every
            // single-record method here takes.
            return base.CreateObject(new object[]{pkvalue});
        }

        public ClaimBatchDetail ReplaceObject(Guid arg0)
        {
            // Calls the base ReloadObject with the same one-element key array.
            return base.ReloadObject(new object[]{arg0});
        }

        public ClaimBatchDetail FindObject(Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ClaimBatchDetail> Find(Qualifier q)
        {
			return (IEntityObjectList<ClaimBatchDetail>) base.Find(q);
		}

        public IEntityObjectList<ClaimBatchDetail> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Takes the same path as Find(Qualifier); only the Qualifier is built here from the
            // format string and its parameters.
            return  (IEntityObjectList<ClaimBatchDetail>) base.Find(q);
        }

        public IEntityObjectList<ClaimBatchDetail> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ClaimBatchDetail>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ClaimBatchDetail> FindAllObjects()
        {
            return (IEntityObjectList<ClaimBatchDetail>) base.FindAllObjects();
        }

        public IEntityObjectList<ClaimBatchDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
			// Calls the shared ObjectContext rather than this factory's base, unlike
			// FetchEntityList, which also takes a stored procedure name.
			return (IEntityObjectList<ClaimBatchDetail>) base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ClaimBatchDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit goes to the base call unchanged, together with the formatted Qualifier.
            return (IEntityObjectList<ClaimBatchDetail>) base.FindWithLimit(limit, q);
        }
    }
}
