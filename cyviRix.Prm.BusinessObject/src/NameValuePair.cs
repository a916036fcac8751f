/*
 * Declares an entity class whose only member passes its row and context unchanged to the base.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    
    
    /// <summary>
    /// Represents a NameValuePair object
    /// </summary>
    public class NameValuePair : cyviRix.Prm.BusinessObject.NameValuePairBase {
        /// <summary>
        /// Only this assembly or a derived class can call this constructor.
        /// </summary>
        protected internal NameValuePair(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }
    }
    
}
