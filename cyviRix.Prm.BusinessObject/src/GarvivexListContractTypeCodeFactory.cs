/*
 * Gives typed entry points for creating, loading and querying GarvivexListContractTypeCode objects
 * within one ObjectContext. Each method forwards to the ObjectFactoryTable base or to the context
 * and casts the untyped result to the entity or list type. Single-object methods wrap the Guid key
 * in a one-element object array, the form the base accepts for key values.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;


    /// <exclude />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexListContractTypeCodeFactory : Neo.Framework.ObjectFactoryTable<GarvivexListContractTypeCode> {
        public GarvivexListContractTypeCodeFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        public GarvivexListContractTypeCode CreateObject(System.Guid pkvalue) {
            GarvivexListContractTypeCode retVal = ((GarvivexListContractTypeCode)(base.CreateObject(new object[] {
                            pkvalue})));
            return retVal;
        }
        
        
        /// <summary>
        /// Despite its name, this calls base.ReloadObject with the given key.
        /// </summary>
        public GarvivexListContractTypeCode ReplaceObject(System.Guid arg0) {
            GarvivexListContractTypeCode retVal = ((GarvivexListContractTypeCode)(base.ReloadObject(new object[] {
                            arg0})));
            return retVal;
        }
        
        
        /// <summary>
        /// Declared with new to hide the base FindObject that takes an object array, so that a Guid
        /// lookup returns the entity type directly.
        /// </summary>
        public new GarvivexListContractTypeCode FindObject(System.Guid arg0) {
            GarvivexListContractTypeCode retVal = ((GarvivexListContractTypeCode)(base.FindObject(new object[] {
                            arg0})));
            return retVal;
        }
        
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then queries the same way
        /// as Find(Qualifier).
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.Find(q)));
        }
        
        /// <summary>
        /// Runs the named stored procedure through the base, with args passed along, and returns
        /// the rows it yields as entities.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Unlike the other list methods, this goes to the context's ReplaceEntityList rather than
        /// to the factory base.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Same as the formatted Find, but passes limit to the base to cap how many objects come
        /// back.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.FindWithLimit(limit, q)));
        }
    }
}
