/*
 * Represents a user-defined diagnosis row as an entity bound to an ObjectContext, exposed through
 * the editable-diagnosis interfaces. A newly created row gets a fresh key and is marked billable,
 * which is enough to satisfy IsComplete. IMO_ICD_Helper supplies the code, code type and full
 * description. Code9 and IsBillable are thin aliases over the Code09 and Billable members.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    
    public class IMO_View_ProblemIT_Custom : IMO_View_ProblemIT_CustomBase, IEditableDiagnosis, IDiagnosis
    {
        protected internal IMO_View_ProblemIT_Custom(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Runs only for new rows, not for ones loaded from data, so existing keys and billable
            // flags are never overwritten.
            if (this.IsCreated)
            {
                this.IMO_ProblemIT_Custom_Uid = Guid.NewGuid();
                this.Billable = true;
            }
        }
        
        public System.Boolean IsCustomCode
        {
            get
            {
                // Always true here, whereas IMO_View_ProblemIT_SearchResult decides it from
                // whether its custom key is non-empty.
                return true;
            }
        }
        
        public override System.Boolean IsComplete
        {
            get
            {
                // Checks the raw row cells against DBNull rather than reading the typed
                // properties, so a column that was never set counts as incomplete. The
                // constructor's defaults make both checks pass for created rows.
                return ((Row["IMO_ProblemIT_Custom_Uid"] != DBNull.Value) 
                            && (Row["Billable"] != DBNull.Value));
            }
        }
        
        public System.String Code
        {
            get
            {
                // Delegating to the helper keeps code selection the same as for search results,
                // which call the same helper.
                return IMO_ICD_Helper.Code(this);
            }
        }
        
        public DiagnosisCodeType CodeType
        {
            get
            {
                return IMO_ICD_Helper.CodeType(this);
            }
        }
        
        public System.String Code9
        {
            get
            {
                return Code09;
            }
            set
            {
                Code09 = value;
            }
        }
        
        public System.String FullDescription
        {
            get
            {
                return IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }
        
        public System.Boolean IsBillable
        {
            get
            {
                return Billable;
            }
            set
            {
                Billable = value;
            }
        }
    }
}
