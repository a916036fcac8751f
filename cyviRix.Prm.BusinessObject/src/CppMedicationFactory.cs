/*
 * Typed CppMedication wrappers over ObjectFactoryTable<CppMedication>. Methods taking a Guid pack
 * it into a one-element key array, qualifier strings are turned into a Qualifier by
 * Qualifier.Format, and untyped base results are cast to IEntityObjectList<CppMedication>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region CppMedicationFactory Definition
    [ExcludeFromCodeCoverage]
    public partial class CppMedicationFactory : ObjectFactoryTable<CppMedication>
    {
        public CppMedicationFactory(ObjectContext context)
            : base(context)
        {
        }

        #region User Customized Code
        #endregion

        /// <summary>
        /// Wraps the Guid as the single primary-key value.
        /// </summary>
        public CppMedication CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Called ReplaceObject but calls ReloadObject with the same one-element key.
        /// </summary>
        public CppMedication ReplaceObject(System.Guid arg0)
            { return base.ReloadObject(new object[] { arg0 }); }
        public CppMedication FindObject(System.Guid arg0)
            { return base.FindObject(new object[] { arg0 }); }

        public IEntityObjectList<CppMedication> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<CppMedication> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier query = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(query);
        }

        /// <summary>
        /// Runs the named stored procedure through the factory; the cast throws
        /// InvalidCastException if the returned list is not an
        /// IEntityObjectList&lt;CppMedication&gt;.
        /// </summary>
        public IEntityObjectList<CppMedication> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CppMedication>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<CppMedication> FindAllObjects()
        {
            return (IEntityObjectList<CppMedication>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the ObjectContext rather than this factory,
        /// then casts the result the same way.
        /// </summary>
        public IEntityObjectList<CppMedication> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CppMedication>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier first, then passes the limit and the query to base.FindWithLimit.
        /// </summary>
        public IEntityObjectList<CppMedication> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier query = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CppMedication>)base.FindWithLimit(limit, query);
        }

    } // CppMedicationFactory
    #endregion
} // cyviRix.Prm.BusinessObject
