/*
 * Provides typed RelTypeofVaccineTypeofVaccineElement access over the generic table factory of one
 * ObjectContext. Each method forwards to the base factory or the context and casts the result to
 * the entity or list type. Lookups by key wrap the single Guid in an object array because the base
 * methods take composite keys.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelTypeofVaccineTypeofVaccineElementFactory : ObjectFactoryTable<RelTypeofVaccineTypeofVaccineElement>
    {
        public RelTypeofVaccineTypeofVaccineElementFactory(ObjectContext context)
            : base(context)
        {
        }
        public RelTypeofVaccineTypeofVaccineElement CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite the name, this forwards to ReloadObject for the given key.
        /// </summary>
        public RelTypeofVaccineTypeofVaccineElement ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public RelTypeofVaccineTypeofVaccineElement FindObject(System.Guid arg0)
        {
            return (RelTypeofVaccineTypeofVaccineElement)base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// The format string and parameters are combined into one qualifier, and that qualifier is
        /// wrapped by Qualifier.And before the search.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(Qualifier.And(q));
        }
        /// <summary>
        /// The named stored procedure runs with the given arguments, and the result is cast to the
        /// typed list, so a list of another type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelTypeofVaccineTypeofVaccineElement>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> FindAllObjects()
        {
            return (IEntityObjectList<RelTypeofVaccineTypeofVaccineElement>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context instead of the factory, unlike FetchEntityList.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelTypeofVaccineTypeofVaccineElement>)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// limit is passed on to the base factory unchanged.
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelTypeofVaccineTypeofVaccineElement>)base.FindWithLimit(limit, q);
        }
	}
}
