/*
 * Typed query and creation front end for ListMacroGroup entities held in an ObjectContext. Each
 * method delegates to the ObjectFactoryTable base or to the context, wrapping a single Guid key in
 * a one-element object array. Untyped results are cast through object to the ListMacroGroup list
 * interface. Qualifier format strings are turned into a Qualifier with Qualifier.Format before the
 * base query runs.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region ListMacroGroupFactory

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListMacroGroupFactory : global::Neo.Framework.ObjectFactoryTable<global::cyviRix.Prm.BusinessObject.ListMacroGroup>
    {
        public ListMacroGroupFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The Guid becomes the only element of the key array, matching a one-column primary key.
        /// </summary>
        public new global::cyviRix.Prm.BusinessObject.ListMacroGroup CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }
        /// <summary>
        /// Despite its name, this calls ReloadObject on the base with the wrapped key.
        /// </summary>
        public new global::cyviRix.Prm.BusinessObject.ListMacroGroup ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }
        public new global::cyviRix.Prm.BusinessObject.ListMacroGroup FindObject(global::System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> Find(global::Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// The format string and parameters are combined by Qualifier.Format, so a malformed format
        /// fails there, before any query runs.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> Find(string qualifierFormat, params object[] parameters)
        {
            global::Neo.Core.Qualifier qBuilder = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qBuilder);
        }


        /// <summary>
        /// Casting through object lets the result type differ at compile time; if the runtime list
        /// does not implement the typed interface, the cast throws InvalidCastException.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> FetchEntityList(string sSPName, params object[] args)
        {
            return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>)(object)(base.FindStoredProcedure(sSPName, args));
        }
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> FindAllObjects()
        {
            return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>)(object)((base.FindAllObjects()));
        }
        /// <summary>
        /// Unlike the other finders, this goes through the context directly rather than through the
        /// factory base.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>)(object)(base.Context.ReplaceEntityList(sSPName, args));
        }
        /// <summary>
        /// Builds the qualifier the same way as Find and passes the limit to the base unchanged.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            global::Neo.Core.Qualifier qBuilder = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>)(object)(base.FindWithLimit(limit, qBuilder));
        }
    }
    #endregion
}
