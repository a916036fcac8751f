/*
 * Gives typed access to GarvivexListSFSchedule records through the generic table factory for one
 * ObjectContext. Every member delegates to the base factory or its context. Format-string queries
 * are turned into a Qualifier first. Untyped list results are cast via IEntityObjectList to the
 * typed list interface.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed entry point for creating, loading and querying GarvivexListSFSchedule records.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFScheduleFactory : ObjectFactoryTable<GarvivexListSFSchedule>
    {
        public GarvivexListSFScheduleFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        public new GarvivexListSFSchedule CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Calls the base ReloadObject, not a base ReplaceObject, with the given key.
        /// </summary>
        public new GarvivexListSFSchedule ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public new GarvivexListSFSchedule FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> FetchEntityList(string sSPName, params object[] args)
        {
            // This double cast throws InvalidCastException if the stored procedure's list does not
            // implement the typed interface.
            return (Neo.Core.IEntityObjectList<GarvivexListSFSchedule>)(Neo.Core.IEntityObjectList) base.FindStoredProcedure(sSPName, args);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<GarvivexListSFSchedule>)(Neo.Core.IEntityObjectList) base.FindAllObjects();
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Bypasses the factory and asks the context to run the named procedure.
            return (Neo.Core.IEntityObjectList<GarvivexListSFSchedule>)(Neo.Core.IEntityObjectList) base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// A new member rather than a hiding one. It builds the qualifier the same way Find does,
        /// then passes it with the limit to the base FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFSchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<GarvivexListSFSchedule>)(Neo.Core.IEntityObjectList) base.FindWithLimit(limit, q);
        }
    }
}
