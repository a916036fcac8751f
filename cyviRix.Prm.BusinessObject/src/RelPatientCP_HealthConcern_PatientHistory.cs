using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a health concern to a patient history entry.
    /// </summary>
    public class RelPatientCP_HealthConcern_PatientHistory : RelPatientCP_HealthConcern_PatientHistoryBase
    {
        protected internal RelPatientCP_HealthConcern_PatientHistory(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }

        #region Upper Ring Specific

        /// <summary>
        /// this encapsulates an implicit design decision on the server.
        /// we are exploiting the fact that the
        /// HistoryUid values line up when we match goals to concerns.
        /// </summary>
        public NeoDate ActiveDate
        {
            get
            {
                // Uses only the concern history's date; the patient history date is not compared.
                return this.PatientCP_HealthConcernHistory.ActiveDate;
            }
        }

        #endregion
    }
}
