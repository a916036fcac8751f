/*
 * Gives a typed front end for loading NDD_PregnancyPrecautions objects through the UDF-view object
 * factory bound to an ObjectContext. Each method forwards to a base-class or context call and
 * casts the untyped result to the entity type or its list type. Single-object calls wrap the one
 * integer key in a one-element array.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_PregnancyPrecautionsFactory : ObjectFactoryUDFView<NDD_PregnancyPrecautions>
    {
        public NDD_PregnancyPrecautionsFactory(ObjectContext context)
            : base(context)
        {
        }

        public NDD_PregnancyPrecautions ReplaceObject(object[] eMapArgs, int arg0)
        {
            // The eMapArgs are passed to ReloadObject unchanged, next to a one-element key array
            // built from arg0.
            return ReloadObject(eMapArgs, new object[] { arg0 });
        }

        public NDD_PregnancyPrecautions FindObject
            (int arg0)
        {
            // The reference cast lets a null result through as null, but throws
            // InvalidCastException if the base returns another entity type.
            return (NDD_PregnancyPrecautions)base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<NDD_PregnancyPrecautions> Find(Qualifier q)
        {
            return (IEntityObjectList<NDD_PregnancyPrecautions>)base.Find(q);
        }

        public IEntityObjectList<NDD_PregnancyPrecautions> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats the qualifier from the string and parameters, then takes the same path as
            // Find(Qualifier).
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<NDD_PregnancyPrecautions>)base.Find(q);
        }

        public IEntityObjectList<NDD_PregnancyPrecautions> FetchEntityList( string sSPName, params object[] args )
        {
            // Runs the named stored procedure with the given arguments through FindStoredProcedure
            // and casts the resulting list.
            return (IEntityObjectList<NDD_PregnancyPrecautions>) (FindStoredProcedure(sSPName, args));
        }

        public IEntityObjectList<NDD_PregnancyPrecautions> FindAllObjects()
        {
            return (IEntityObjectList<NDD_PregnancyPrecautions>)base.FindAllObjects();
        }

        public IEntityObjectList<NDD_PregnancyPrecautions> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the Context rather than this factory's base methods, then casts the
            // list.
            return (IEntityObjectList<NDD_PregnancyPrecautions>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
