/*
 * Holds one device report: identifiers, workflow dates and flags, the rendered and raw report
 * bytes, and a discrete-data string, with patient and report details kept in separate PatientInfo
 * and ReportInfo objects. PatientId and the person properties (ReferredBy, RequestedBy and the
 * rest) read and write through those objects rather than storing values themselves. Copy moves
 * another report's values into this one. The format methods here handle only the NATIVE format;
 * virtual overrides can add more.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;
using IQLogUtility = Melvoria.Utilities.IQLogUtility;

namespace JallaRex
{
    [Serializable]
    public class DeviceReport
    {
        public string ReportId { get; set; }
        public ReportFormat ReportFormat { get; set; }
        /// <summary>
        /// Both accessors create a PatientInfo when none exists, because the constructor leaves it
        /// null; a plain read therefore allocates an empty PatientInfo as a side effect.
        /// </summary>
        public string PatientId
        {
            get
            {
                if (PatientInfo == null)
                    PatientInfo = new PatientInfo();

                return PatientInfo.PatientId;
            }
            set
            {
                if (PatientInfo == null)
                    PatientInfo = new PatientInfo();

                PatientInfo.PatientId = value;
            }
        }
        public Guid DeviceId { get; set; }
        public virtual string ReportType { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool Saved { get; set; }
        public DateTime? ReviewDate { get; set; }
        public bool? Archived { get; set; }
        public DateTime? UploadDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        /// <summary>
        /// Set only by this initializer: the constructor leaves it at "0" and Copy does not carry
        /// it over.
        /// </summary>
        public string Revision { get; set; } = "0";
        public ReportInfo ReportInfo { get; set; }
        public PatientInfo PatientInfo { get; set; }

        public byte[] ReportData { get; set; }
        public byte[] ReportRawData { get; set; }

        public string DiscreteData { get; set; }

        /// <summary>
        /// A public field, not a property; XmlIgnore keeps it out of XML serialization, and nothing
        /// in this class fills it.
        /// </summary>
        [DefaultValue(null)]
        [XmlIgnore]
        public Dictionary<String, DiscreteDatum> DiscreteDataDict;

        /// <summary>
        /// ReportInfo is created here so the forwarding properties below can use it at once;
        /// Archived starts as false rather than null.
        /// </summary>
        public DeviceReport()
        {
            ReportId = String.Empty;
            ReportFormat = ReportFormat.NATIVE;
            DeviceId = Guid.Empty;
            ReportType = null;
            CreateDate = null;
            Saved = false;
            ReviewDate = null;
            Archived = false;
            UploadDate = null;
            ReportInfo = new ReportInfo();
            ReportData = null;
            ReportRawData = null;
            DiscreteData = "";
            SignOffDate = null;
        }

        /// <summary>
        /// PatientInfo and both byte arrays are assigned by reference, so the two reports share
        /// them afterwards, while ReportInfo is filled in place through its own Copy; Revision,
        /// Synopsis and DiscreteDataDict are not copied.
        /// </summary>
        public void Copy(DeviceReport SourceRpt)
        {
            this.ReportId = SourceRpt.ReportId;
            this.ReportFormat = SourceRpt.ReportFormat;
            this.PatientInfo = SourceRpt.PatientInfo;
            this.DeviceId = SourceRpt.DeviceId;
            this.ReportType = SourceRpt.ReportType;
            this.CreateDate = SourceRpt.CreateDate;
            this.Saved = SourceRpt.Saved;
            this.ReviewDate = SourceRpt.ReviewDate;
            this.SignOffDate = SourceRpt.SignOffDate;
            this.ReportData = SourceRpt.ReportData;
            this.ReportRawData = SourceRpt.ReportRawData;
            this.Archived = SourceRpt.Archived;
            this.UploadDate = SourceRpt.UploadDate;
            this.DiscreteData = SourceRpt.DiscreteData;
            this.ReportInfo.Copy(SourceRpt.ReportInfo);
        }

        /// <summary>
        /// Unlike PatientId, these forwarding properties have no null check and rely on ReportInfo
        /// still holding the object made in the constructor.
        /// </summary>
        [IsDiscreteData(Description = "Physician who referred this patient")]
        public string ReferredBy
        {
            get
            {
                return ReportInfo.ReferredBy;
            }
            set
            {
                ReportInfo.ReferredBy = value;
            }
        }

        [IsDiscreteData(Description = "Person who requested this test")]
        public string RequestedBy
        {
            get
            {
                return ReportInfo.RequestedBy;
            }
            set
            {
                ReportInfo.RequestedBy = value;
            }
        }

        [IsDiscreteData(Description = "Person who supervised this test")]
        public string SupervisedBy
        {
            get
            {
                return ReportInfo.SupervisedBy;
            }
            set
            {
                ReportInfo.SupervisedBy = value;
            }
        }

        [IsDiscreteData(Description = "Techician who performed this test")]
        public string Technician
        {
            get
            {
                return ReportInfo.Technician;
            }
            set
            {
                ReportInfo.Technician = value;
            }
        }

        [IsDiscreteData(Description = "UserID of person who performed this test")]
        public string UserID
        {
            get
            {
                return ReportInfo.UserID;
            }
            set
            {
                ReportInfo.UserID = value;
            }
        }

        [IsDiscreteData()]
        public virtual string Synopsis { get; set; }

        /// <summary>
        /// Compares the argument with the NATIVE name, not with this report's own ReportFormat; a
        /// match returns this same instance, anything else returns null.
        /// </summary>
        public virtual DeviceReport GetReportToReportFormat(string format)
        {
            if(format == ReportFormat.NATIVE.ToString())
            {
                return this;
            }

            return null;
        }

        /// <summary>
        /// Writes ReportData only when the requested name equals this report's ReportFormat, e.g.
        /// NATIVE with "NATIVE"; a request for "PDF" returns false without touching the file, and
        /// write errors are logged and also reported as false.
        /// </summary>
        public virtual bool GetReportToReportFormat(string filename, string format)
        {
            if (ReportFormat.ToString() != format)
                return false;

            try
            {
                System.IO.File.WriteAllBytes(filename, ReportData);
                return true;
            }
            catch (Exception e)
            {
                IQLogUtility.ExceptionUtility.HandleThrow(e,
                    IQLogUtility.ExceptionPolicies.Log);
                return false;
            }
        }

        /// <summary>
        /// Builds a new list on each call, so callers can change it without affecting later
        /// results.
        /// </summary>
        public virtual List<string> SupportedFormats()
        {
            List<string> nativeFormat = new List<string>{ReportFormat.NATIVE.ToString()};
            return nativeFormat;
        }
    }
}
