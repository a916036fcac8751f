/*
 * Gives typed access for creating, reloading and querying ListMedicationUnit entities within one
 * ObjectContext. Each method puts its arguments into the form the ObjectFactoryTable base expects:
 * a single Guid key becomes a one-element array, and a format string becomes a Qualifier. It then
 * calls the base class or the context and casts the result to the ListMedicationUnit type.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListMedicationUnitFactory : Neo.Framework.ObjectFactoryTable<ListMedicationUnit>
    {

        public ListMedicationUnitFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        //--------------------------------------------------
        //
        // CreateObjects
        //
        //--------------------------------------------------
        public ListMedicationUnit CreateObject(System.Guid pkvalue)
        {
            // The single Guid key is wrapped in a one-element key array for the base CreateObject.
            return CreateObject(new object[] {pkvalue});
        }


        //--------------------------------------------------
        //
        // ReplaceObjects
        //
        //--------------------------------------------------
        public ListMedicationUnit ReplaceObject(System.Guid arg0)
        {
            // Reloads the entity with this key through ReloadObject instead of creating one, and
            // returns the reloaded entity.
            return ReloadObject(new object[] {arg0});
        }


        //--------------------------------------------------
        //
        // FindObjects
        //
        //--------------------------------------------------
        public ListMedicationUnit FindObject(System.Guid arg0)
        {
            // The base lookup returns an untyped entity, so the result is cast to
            // ListMedicationUnit.
            return (ListMedicationUnit) FindObject(new object[] {arg0});
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>) base.Find(q);
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format merges the parameters into the format string to build the search
            // condition before the base Find runs.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>) base.Find(qual);
        }

        //--------------------------------------------------
        //
        // FetchEntityList
        //
        //--------------------------------------------------
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> FetchEntityList(String sSPName, params Object[] args)
        {
            // The rows come from the named stored procedure, called with args, rather than from a
            // qualifier.
            return (Neo.Core.IEntityObjectList<ListMedicationUnit>) base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ListMedicationUnit> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListMedicationUnit>) base.FindAllObjects();
        }

        //--------------------------------------------------
        //
        // ReplaceEntityList
        //
        //--------------------------------------------------
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Goes to the context's ReplaceEntityList rather than to a factory base method.
            return (Neo.Core.IEntityObjectList<ListMedicationUnit>) base.Context.ReplaceEntityList(sSPName, args); 
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            // Same qualifier building as Find, with limit passed on to cap the number of entities
            // returned.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>) base.FindWithLimit(limit, qual);
        }

    }
}
