/*
 * Binds a case authorization code row to its object context, adding nothing beyond the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Xml.Serialization;    
    using Neo.Core;

    public class CaseAuthorizationCode : CaseAuthorizationCodeBase
    {                
        protected internal CaseAuthorizationCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
