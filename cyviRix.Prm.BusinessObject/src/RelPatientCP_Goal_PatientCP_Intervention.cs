using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a care-plan goal to an intervention through their history rows.
    /// </summary>
    public class RelPatientCP_Goal_PatientCP_Intervention : RelPatientCP_Goal_PatientCP_InterventionBase
    {
        protected internal RelPatientCP_Goal_PatientCP_Intervention(System.Data.DataRow aRow, ObjectContext aContext)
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
            get
            {
                // The link counts as active from the later of the two start dates. On a tie, the
                // intervention's date wins.
                if (this.PatientCP_GoalHistory.ActiveDate
                    > this.PatientCP_InterventionHistory.ActiveDate)
                {
                    return this.PatientCP_GoalHistory.ActiveDate;
                }
                else
                {
                    return this.PatientCP_InterventionHistory.ActiveDate;
                }
            }
        }

        #endregion
    }
}
