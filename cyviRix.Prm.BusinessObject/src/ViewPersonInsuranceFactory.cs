/*
 * Typed query entry point for ViewPersonInsurance objects within one ObjectContext, built on the
 * UDF-view factory base. Every method forwards to the base factory or to the context and casts the
 * untyped result to the ViewPersonInsurance types, so a base result of a different list type would
 * surface as an InvalidCastException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonInsuranceFactory : ObjectFactoryUDFView<ViewPersonInsurance>
    {
		public ViewPersonInsuranceFactory(ObjectContext context) :
            base(context)
        {
        }
        
        /// <summary>
        /// Wraps the single Guid key in a one-element array and passes eMapArgs unchanged to
        /// ReloadObject.
        /// </summary>
        public ViewPersonInsurance ReplaceObject(object[] eMapArgs, System.Guid arg0)
        {
            return base.ReloadObject(eMapArgs, new object[] {arg0});
        }
        
        /// <summary>
        /// The key array has one element, which matches the single PersonInsurancePlanUid
        /// primary-key column in the map.
        /// </summary>
        public ViewPersonInsurance FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }
        
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> Find(Qualifier q)
        {
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.Find(q);
        }
        
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> Find(string qualifierFormat, params object[] parameters)
        {
			// Builds the Qualifier from the format string and parameters, then runs the same query
			// as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.Find(q);
        }

        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> FindAllObjects()
        {
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.FindAllObjects();
        }

        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, unlike FetchEntityList, which
            // takes the same stored-procedure name and arguments.
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.Context.ReplaceEntityList(sSPName, args);
        }

    }
}
