/*
 * Gives typed access to ListProcedureModifier rows through ObjectFactoryTable. The single-Guid
 * overloads wrap the key in a one-element array for the base key lookups. The query methods cast
 * the base's results to typed entity lists.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProcedureModifierFactory : ObjectFactoryTable<ListProcedureModifier>
    {
        public ListProcedureModifierFactory(ObjectContext context) : 
                base(context)
        {
        }

        #region FACTORY METHODS

        /// <summary>
        /// The key array has one element, matching this entity's one-column Guid key.
        /// </summary>
        public ListProcedureModifier CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// This reloads the object for the key through ReloadObject.
        /// </summary>
        public ListProcedureModifier ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(new object[] {arg0});
        }

        public ListProcedureModifier FindObject(System.Guid arg0)
        {
            return this.FindObject(new object[] {arg0});
        }


        public IEntityObjectList<ListProcedureModifier> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters become a Qualifier first, then go through the
        /// Find(Qualifier) overload.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        public IEntityObjectList<ListProcedureModifier> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListProcedureModifier>)this.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListProcedureModifier> FindAllObjects()
        {
            return (IEntityObjectList<ListProcedureModifier>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory's stored-procedure lookup.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListProcedureModifier>)base.Context.ReplaceEntityList(sSPName, args);
        }

        // Find with limit
        public IEntityObjectList<ListProcedureModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier the same way as Find, then passes the limit along with it to
            // the base query.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListProcedureModifier>)base.FindWithLimit(limit, q);
        }

        #endregion

    }
}
