/*
 * Lets a RelHospitalRoundDiagnosisBase row be used wherever an IDiagnosis is expected by handing
 * itself to IMO_ICD_Helper for the code, the code type and the full description. Nothing is stored
 * here, so each property read recomputes from the row's current values.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelHospitalRoundDiagnosis : RelHospitalRoundDiagnosisBase
        , IDiagnosis
    {
        protected internal RelHospitalRoundDiagnosis(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    
        #region IDiagnosis Members

        public string Code
        {
            // Derived from this row on every read; a change to the underlying columns shows up at
            // once.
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
    }
}
