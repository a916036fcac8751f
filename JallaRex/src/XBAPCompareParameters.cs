/*
 * Adds patient info and a list of report strings to the shared base.
 */
using System;
using System.Collections.Generic;

namespace JallaRex
{
    [Serializable]
    public class XBAPCompareParameters : XBAPParametersBase
    {
        public PatientInfo PatInfo { get; set; }
        public List<string> ReportList { get; set; }
    }
}
