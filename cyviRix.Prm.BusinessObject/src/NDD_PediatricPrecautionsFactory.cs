/*
 * Gives a typed front end for loading NDD_PediatricPrecautions objects through the UDF-view object
 * factory bound to an ObjectContext. Each method forwards to a base-class or context call and
 * casts the untyped result to the entity type or its list type. Single-object calls wrap the one
 * integer key in a one-element array, matching the map's single PK column.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_PediatricPrecautionsFactory : ObjectFactoryUDFView<NDD_PediatricPrecautions>
    {
        public NDD_PediatricPrecautionsFactory(ObjectContext context)
            : base(context)
        {
        }

        public NDD_PediatricPrecautions ReplaceObject(object[] eMapArgs, int arg0)
        {
            // The eMapArgs are passed to ReloadObject unchanged, next to a one-element key array
            // built from arg0.
            return ReloadObject(eMapArgs, new object[] { arg0 });
        }

        public NDD_PediatricPrecautions FindObject
            (int arg0)
        {
            // The reference cast lets a null result through as null, but throws
            // InvalidCastException if the base returns a different entity type.
            return (NDD_PediatricPrecautions)base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<NDD_PediatricPrecautions> Find(Qualifier q)
        {
            return (IEntityObjectList<NDD_PediatricPrecautions>)base.Find(q);
        }

        public IEntityObjectList<NDD_PediatricPrecautions> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats the qualifier from the string and parameters, then takes the same path as
            // Find(Qualifier).
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<NDD_PediatricPrecautions>)base.Find(q);
        }

        public IEntityObjectList<NDD_PediatricPrecautions> FetchEntityList( string sSPName, params object[] args )
        {
            // Runs the named stored procedure with the given arguments through FindStoredProcedure
            // and casts the resulting list.
            return (IEntityObjectList<NDD_PediatricPrecautions>) (FindStoredProcedure(sSPName, args));
        }

        public IEntityObjectList<NDD_PediatricPrecautions> FindAllObjects()
        {
            return (IEntityObjectList<NDD_PediatricPrecautions>)base.FindAllObjects();
        }

        public IEntityObjectList<NDD_PediatricPrecautions> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the Context rather than this factory's base methods, then casts the
            // list.
            return (IEntityObjectList<NDD_PediatricPrecautions>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
