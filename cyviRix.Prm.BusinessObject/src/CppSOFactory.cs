/*
 * Gives typed access to CppSO objects on top of ObjectFactoryTable<CppSO>. Each method either
 * wraps the single Guid key in an object array or builds a Qualifier, calls the matching base or
 * context method, and casts the result to IEntityObjectList<CppSO>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppSOFactory : ObjectFactoryTable<CppSO>
    {
        public CppSOFactory(ObjectContext context)
            : base(context)
        {
        }
        public CppSO CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }
        /// <summary>
        /// Passes the key to the base ReloadObject.
        /// </summary>
        public CppSO ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public CppSO FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<CppSO> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<CppSO> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and parameters and then searches, the same
            // as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<CppSO> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CppSO>) base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<CppSO> FindAllObjects()
        {
            return (IEntityObjectList<CppSO>) base.FindAllObjects();
        }
        public IEntityObjectList<CppSO> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context.ReplaceEntityList with the procedure name and arguments, not
            // through the factory's base class.
            return (IEntityObjectList<CppSO>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier as Find does and passes the limit to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<CppSO> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CppSO>)base.FindWithLimit(limit, q);
        }

    } // CppSOFactory
}
