/*
 * Declares an entity class that adds nothing to its base except a constructor.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    
    
    /// <summary>
    /// Represents a MU2_InterfaceDataMapping object
    /// </summary>
    public class MU2_InterfaceDataMapping : cyviRix.Prm.BusinessObject.MU2_InterfaceDataMappingBase {
        /// <summary>
        /// Protected internal, so only this assembly or a derived class can construct it.
        /// </summary>
        protected internal MU2_InterfaceDataMapping(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }
    }
    
}
