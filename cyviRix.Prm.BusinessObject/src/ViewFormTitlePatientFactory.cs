/*
 * Loads ViewFormTitlePatient objects from a view-backed source for one ObjectContext. It wraps the
 * base lookup, query and stored-procedure calls so they return lists typed for this entity, and
 * narrows single-object lookups to one Guid key.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Each method either passes straight to the base factory or to the context, adding only a cast
    /// or a typed signature.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFormTitlePatientFactory : ObjectFactoryView<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> {
		public ViewFormTitlePatientFactory(ObjectContext context) : base(context) {
		}
        
        /// <summary>
        /// Wraps the single Guid key in a one-element array and calls ReloadObject, so the object
        /// is refreshed from the source rather than returned from what the context already holds.
        /// </summary>
        public new global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Looks up by a one-element key array holding the Guid.
        /// </summary>
        public new global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient FindObject(System.Guid arg0) {
            return base.FindObject(new object[] { arg0 });
        }
		public new IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> Find(Qualifier q) {
			return base.Find(q);
		}
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs it through the
        /// typed Find above.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to this
		/// entity's list type.
		/// </summary>
		public new IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>) base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> FindAllObjects() {
			return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through Context rather than the base factory, and casts the resulting list to this
		/// entity's type.
		/// </summary>
		public new IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
