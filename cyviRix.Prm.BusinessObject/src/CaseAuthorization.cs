/*
 * Case authorization entity exposing a name length limit of 115, which this class itself does not
 * apply.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Xml.Serialization;    
    using Neo.Core;

    public class CaseAuthorization : CaseAuthorizationBase
    {
        public const int MAX_CASEAUTHORIZATION_NAME_LENGTH = 115;
        
        protected internal CaseAuthorization(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
