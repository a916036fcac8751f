/*
 * Gives typed access to VaccineUnitUse records held by an ObjectContext. Every method passes its
 * arguments to the ObjectFactoryTable base, or to the context in the case of ReplaceEntityList,
 * and returns the result as a VaccineUnitUse or a list of them. The string-based queries first
 * turn a format and its parameters into a Qualifier with Qualifier.Format.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Security.Principal;
    using Neo.Core;
    
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineUnitUseFactory : ObjectFactoryTable<VaccineUnitUse> {   

        public VaccineUnitUseFactory(ObjectContext context)
            : base(context) { 
        }

        public VaccineUnitUse CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Despite its name, this reloads the object for the given key through the base
        /// ReloadObject.
        /// </summary>
        public VaccineUnitUse ReplaceObject(Guid arg0) {
            return base.ReloadObject(arg0);
            }

        public VaccineUnitUse FindObject(Guid arg0) {
            return base.FindObject(arg0);
            }


        public IEntityObjectList<VaccineUnitUse> Find(Qualifier q) {
            return base.Find( q );
            }


        public IEntityObjectList<VaccineUnitUse> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
            }

        /// <summary>
        /// The as cast gives null rather than an exception if the stored procedure result is not a
        /// VaccineUnitUse list.
        /// </summary>
        public IEntityObjectList<VaccineUnitUse> FetchEntityList(string sSPName, params object[] args) {
            return base.FindStoredProcedure( sSPName, args ) as IEntityObjectList<VaccineUnitUse>;
            }

        public IEntityObjectList<VaccineUnitUse> FindAllObjects() {
            return base.FindAllObjects() as IEntityObjectList<VaccineUnitUse>;
            }

        /// <summary>
        /// This goes through the context rather than the base factory, and the direct cast throws
        /// InvalidCastException if the result is another list type.
        /// </summary>
        public IEntityObjectList<VaccineUnitUse> ReplaceEntityList(string sSPName, params object[] args) {
            return ( IEntityObjectList<VaccineUnitUse>) this.Context.ReplaceEntityList(sSPName, args );
            }
        
        /// <summary>
        /// The limit is passed to the base together with the formatted Qualifier.
        /// </summary>
        public IEntityObjectList<VaccineUnitUse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.FindWithLimit( limit, q ) as IEntityObjectList<VaccineUnitUse>;
            }
        }
}
