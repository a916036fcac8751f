/*
 * Typed front end to ObjectFactoryTable<ListDesktopControl>. Each method either wraps a single
 * Guid key in an object array or builds a Qualifier from a format string and its parameters. It
 * then calls the base factory or the context and casts the untyped result to a ListDesktopControl
 * list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListDesktopControlFactory : ObjectFactoryTable<ListDesktopControl>
    {
        public ListDesktopControlFactory(ObjectContext context) : base(context) {}
        
        /// <summary>
        /// The key goes in as a one-element array because the table has a single primary-key
        /// column, DesktopControlUid.
        /// </summary>
        public ListDesktopControl CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the given key.
        /// </summary>
        public ListDesktopControl ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListDesktopControl FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListDesktopControl> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters are turned into a Qualifier first, so this behaves the
        /// same as Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ListDesktopControl> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args. The cast assumes the returned list holds this
        /// entity type.
        /// </summary>
        public IEntityObjectList<ListDesktopControl> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDesktopControl>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ListDesktopControl> FindAllObjects()
        {
            return (IEntityObjectList<ListDesktopControl>)base.FindAllObjects();
        }

        public IEntityObjectList<ListDesktopControl> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes straight to the context rather than the factory, and casts its result to the
            // typed list.
            return (IEntityObjectList<ListDesktopControl>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same qualifier building as Find, with the number of rows returned capped by limit.
        /// </summary>
        public new IEntityObjectList<ListDesktopControl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDesktopControl>)base.FindWithLimit(limit, q);
        }
    }
}
