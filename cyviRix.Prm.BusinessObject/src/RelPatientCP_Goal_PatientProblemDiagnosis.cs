using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a care-plan goal to a problem diagnosis.
    /// </summary>
    public class RelPatientCP_Goal_PatientProblemDiagnosis : RelPatientCP_Goal_PatientProblemDiagnosisBase
    {
        protected internal RelPatientCP_Goal_PatientProblemDiagnosis(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    
        #region upper ring specific code

        /// <summary>
        /// this encapsulates an implicit design decision on the server.
        /// we are exploiting the fact that the
        /// HistoryUid values line up when we match goals to "child's" concerns.
        /// </summary>
        public NeoDate ActiveDate
        {
            get{                
                // Uses only the goal history's date; the diagnosis side adds no date of its own.
                return this.PatientCP_GoalHistory.ActiveDate;                
            }
        }

        #endregion
    }
}
