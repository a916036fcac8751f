/*
 * Gives typed access to ListAppointmentType records on top of the generic ObjectFactoryTable. Each
 * method forwards to a base or context call and casts the untyped result back to
 * ListAppointmentType or its list type. Single-record lookups wrap the Guid key in a one-element
 * object array, which is the key form the base methods take.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    [ ExcludeFromCodeCoverage() ]
    public class ListAppointmentTypeFactory : ObjectFactoryTable<ListAppointmentType> {
        public ListAppointmentTypeFactory(ObjectContext context) 
                : base(context) {
        }
        
        /// <summary>
        /// Marked new, so it hides the inherited member of the same name instead of overriding it.
        /// </summary>
        public new ListAppointmentType CreateObject(Guid pkvalue) {
            return ((ListAppointmentType)(base.CreateObject(new object[] {
                        pkvalue})));
        }
        
        /// <summary>
        /// Despite its name, this delegates to base.ReloadObject with the key.
        /// </summary>
        public new ListAppointmentType ReplaceObject(Guid arg0) {
            return ((ListAppointmentType)(base.ReloadObject(new object[] {
                        arg0})));
        }
        
        public new ListAppointmentType FindObject(Guid arg0) {
            return ((ListAppointmentType)(base.FindObject(new object[] {
                        arg0})));
        }
        
        public new IEntityObjectList<ListAppointmentType> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and parameters before the
        /// base Find runs it.
        /// </summary>
        public new IEntityObjectList<ListAppointmentType> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<ListAppointmentType> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ListAppointmentType>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public new IEntityObjectList<ListAppointmentType> FindAllObjects() {
            return ((IEntityObjectList<ListAppointmentType>)(base.FindAllObjects()));
        }
        
        public IEntityObjectList<ListAppointmentType> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through this.Context rather than the base factory, unlike FetchEntityList,
            // which sends the same arguments to base.FindStoredProcedure.
            return ((IEntityObjectList<ListAppointmentType>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// The limit is passed unchanged, together with the formatted qualifier, to
        /// base.FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListAppointmentType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListAppointmentType>)(base.FindWithLimit(limit, q)));
        }
    }
}
