/*
 * Gives typed access to WaitingList objects held in an ObjectContext by wrapping
 * ObjectFactoryTable<WaitingList>. Each method packs its arguments into the form the base class
 * takes and delegates to it. Guid keys go into object arrays, and format strings with parameters
 * become a Qualifier. Untyped base results are cast to IEntityObjectList<WaitingList>. The class
 * keeps no state of its own.
 */
#pragma warning disable 1591 // Disable warning about missing documentation
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class WaitingListFactory : ObjectFactoryTable<WaitingList>
    {
        /// <summary>
        /// The context is handed to the base, which ReplaceEntityList later reads back through
        /// base.Context.
        /// </summary>
        public WaitingListFactory(ObjectContext context)
            : base(context)
        {
        }
        
        //---------------------------------------------------------------------
        // Create methods (get new or existing object)
        //---------------------------------------------------------------------      
        public WaitingList CreateObject(System.Guid pkvalue)
        {
            // The base overload takes key values as an object array, and here the key is the
            // single Guid.
            return base.CreateObject(new object[]{pkvalue});
        }

        //---------------------------------------------------------------------
        // Load methods (force reload from database)
        //---------------------------------------------------------------------
        public WaitingList ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }

        //---------------------------------------------------------------------
        // Find methods (return COMPLETE matches)
        //---------------------------------------------------------------------
        public WaitingList FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<WaitingList> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<WaitingList> Find(String qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from the format string and parameters, then takes the same base
            // path as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<WaitingList> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the base returns a list of another type.
            return (IEntityObjectList<WaitingList>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<WaitingList> FindAllObjects()
        {
            return (IEntityObjectList<WaitingList>) base.FindAllObjects();
        }

        //---------------------------------------------------------------------
        // Fetch methods (return PARTIAL matches)
        //---------------------------------------------------------------------
        public IEntityObjectList<WaitingList> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this calls the stored procedure through the context rather
            // than the factory's FindStoredProcedure. The cast throws InvalidCastException on a
            // list of another type.
            return (IEntityObjectList<WaitingList>) base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<WaitingList> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed through unchecked; the qualifier is built just as in Find.
            return (IEntityObjectList<WaitingList>)base.FindWithLimit(limit, q);
        }
    }
}
