/*
 * Lets a RelPatientCareManagementDiagnosisBase row serve both as an IDiagnosis and as an
 * IFinancialNoteDiagnosis. Code, code type and full description are recomputed on each read by
 * passing the row to IMO_ICD_Helper, and the financial-note identifier simply reuses the row's own
 * Uid, so no separate value has to be kept in step.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelPatientCareManagementDiagnosis : RelPatientCareManagementDiagnosisBase
        , cyviRix.Prm.BusinessObject.Interfaces.IFinancialNoteDiagnosis
        , IDiagnosis
    {
        protected internal RelPatientCareManagementDiagnosis(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }

        #region IDiagnosis Members

        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        public string FullDescription
        {
            // Passes true as the second argument to BuildFullDescription; the helper defines what
            // that flag selects.
            get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
        }

        #endregion

        #region IFinancialNoteDiagnosis Members

        public Guid FinancialNoteDiagnosisUid
        {
            // Always equal to RelPatientCareManagementDiagnosisUid, so a financial note refers to
            // this diagnosis by the same Guid the row already carries.
            get { return RelPatientCareManagementDiagnosisUid; }
        }

        #endregion
    }
}
