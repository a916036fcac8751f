/*
 * Copies a diagnosis's Code9, Code10 and description into a financial note row and exposes them
 * read-only through IDiagnosis. Code, CodeType and FullDescription are not stored; IMO_ICD_Helper
 * works them out from the two codes and the description on each read. Each instance gets its own
 * new Guid. Two rows built from the same diagnosis therefore still have different
 * FinancialNoteDiagnosisUid values.
 */
using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class FinancialNoteDiagnosis : IFinancialNoteDiagnosis, IDiagnosis
    {
        private string _code9;
        private string _code10;
        private string _codeDescription;

        /// <summary>
        /// Reads the three values once and keeps no reference to the source diagnosis.
        /// </summary>
        public FinancialNoteDiagnosis(IDiagnosis diagnosis)
            : this(diagnosis.Code9, diagnosis.Code10, diagnosis.CodeDescription)
        {
        }

        /// <summary>
        /// Set by the field initializer, so both constructors give the object a fresh identifier
        /// without assigning it themselves.
        /// </summary>
        private Guid _financialNoteDiagnosisUid = Guid.NewGuid();
        public FinancialNoteDiagnosis(string code9, string code10, string codeDescription)
        {
            _code9 = code9;
            _code10 = code10;
            _codeDescription = codeDescription;
        }

        Guid IFinancialNoteDiagnosis.FinancialNoteDiagnosisUid
        {
            get
            {
                return _financialNoteDiagnosisUid;
            }
        }

        /*******************************************************************************/
        /* IDiagnosis interface implementations
        /*******************************************************************************/

        string IDiagnosis.Code
        {
            // Chosen from the stored Code9 and Code10 by IMO_ICD_Helper on each read, so it
            // follows whichever codes this row was built with.
            get { return IMO_ICD_Helper.Code(_code9, _code10); }
        }

        DiagnosisCodeType IDiagnosis.CodeType
        {
            get { return IMO_ICD_Helper.CodeType(_code9, _code10); }
        }

        string IDiagnosis.Code9
        {
            get
            {
                return _code9;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        string IDiagnosis.Code10
        {
            get
            {
                return _code10;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        string IDiagnosis.CodeDescription
        {
            get
            {
                return _codeDescription;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        string IDiagnosis.FullDescription
        {
            // Combines both codes and the stored description through IMO_ICD_Helper instead of
            // returning CodeDescription as is.
            get { return IMO_ICD_Helper.BuildFullDescription(_code9, _code10, _codeDescription, true); }
        }

    }
}
