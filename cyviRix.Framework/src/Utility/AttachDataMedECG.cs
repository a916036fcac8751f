/*
 * Imports DICOM ECG files from a folder and attaches each to an observation order. StartJob reads
 * the folder, file pattern and CPT code from the job XML, and opens an object context kept in
 * _objContext for the helpers. It then processes each file between DicomEngine startup and
 * shutdown. ReadDicomFile matches an order by accession number, or else through FindPatient plus a
 * recent order for the CPT code. It copies the file into an Errored or Sucess subfolder, and on a
 * match AttachDICOM links it and saves.
 */
using Leadtools.Dicom;
using Leadtools.DicomDemos;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.Utility
{
    public class AttachDataMedECG : cyviRix.JobEngine.Jobs.JobBase
    {
        /// <summary>
        /// This is set in StartJob and read by every helper, so the helpers work only while
        /// StartJob's using block is open.
        /// </summary>
        private ObjectContext _objContext;

        public AttachDataMedECG()
        {

        }

        public override void StartJob(JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            logger.Info("StartJob Method started");

            XmlNode vParams = this.GetXmlNodes(sParams);

            using (var objectContext = _objContext = dbContext.GetObjectContext("AttachDICOM", true, null))
            {
                string fullFolderName = null;
                string extension = null;
                string cpt = null;

                // All three elements must be present. SelectSingleNode returns null for a missing
                // one, and reading InnerText then throws.
                fullFolderName = vParams.SelectSingleNode("//FolderPath").InnerText;
                extension = vParams.SelectSingleNode("//FileExtension").InnerText;
                cpt = vParams.SelectSingleNode("//CPTCode").InnerText;

                DicomEngine.Startup();

                DirectoryInfo dirInfo = new DirectoryInfo(fullFolderName);
                // The extension value is a search pattern such as "*.dcm", matched in the folder's
                // top level only.
                var files = dirInfo.GetFiles(extension);
                foreach (var fi in files)
                {
                    ReadDicomFile(fi, cpt);
                    // Both outcomes leave a copy in a subfolder before the source is deleted. An
                    // exception from ReadDicomFile leaves the loop before this line, so that file
                    // stays.
                    fi.Delete();
                }

                DicomEngine.Shutdown();

                if (logger.IsDebugEnabled)
                {
                    logger.Info("AttachDataMedECG ran at: " + DateTime.Now.ToString());

                }
            }
        }


        private void ReadDicomFile(FileInfo fileName, string cptCode)
        {
            using (var dataset = new DicomDataSet())
            {
                DicomDataSetLoadFlags flags = new DicomDataSetLoadFlags();
                dataset.Load(fileName.FullName, flags);

                string PatExternalId = Utils.GetStringValue(dataset, (int)DicomTag.PatientID);
                string PatName = Utils.GetStringValue(dataset, (int)DicomTag.PatientName);
                string PatDOB = Utils.GetStringValue(dataset, (int)DicomTag.PatientBirthDate);
                // The accession number is the file name up to its first dot, so "A1234.dcm" gives
                // "A1234".
                string AccessionNumber = fileName.Name.Split('.')[0];

                // DICOM person names are Last^First. A name without "^" gives an empty first name.
                var name = (PatName + "^").Split('^');
                Patient pat = null;
                string errMsg = null;
                ObservationOrder oo = new ObservationOrderFactory(_objContext).FindFirst("CyvirixAccessionNumber = {0}", AccessionNumber);
                if (oo == null)
                {
                    // For "DOE^JOHN", name holds "DOE", "JOHN" and "", so name[1] goes in as first
                    // name and name[0] as last. Only pat, not the return value, decides what
                    // follows.
                    var found = FindPatient(PatExternalId, name[1], name[0], PatDOB, out pat, out errMsg);

                    if (pat != null)
                    {
                        // The window runs from midnight 30 days ago to midnight tomorrow, so
                        // orders dated today qualify. The first match with ResultStatusID below 7
                        // is taken.
                        oo = new ObservationOrderFactory(_objContext).FindFirst("PatientUid = {0} And OrderDate > {1} And OrderDate < {2} And VisitSP.Procedure.Code = {3} And ResultStatusID < 7"
                                                                                                                , pat.PersonUid, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(1), cptCode);
                    }
                }

                if (oo == null)
                {
                    // A same-named copy in Errored is overwritten, and a .txt file with the reason
                    // is written beside it.
                    System.IO.DirectoryInfo dir = new DirectoryInfo(fileName.DirectoryName + "\\Errored");
                    if (!dir.Exists)
                        Directory.CreateDirectory(dir.FullName);

                    fileName.CopyTo(dir.FullName + "\\" + fileName.Name, true);

                    string errorMesssage = "";
                    if (pat == null)
                    {
                        errorMesssage = string.Format("Patient not found with Last Name: {0}, First Name: {1}, External ID '{2}' and DOB '{3}'"
                                                        , name[0], name[1], PatExternalId, PatDOB);
                    }
                    else
                    {
                        errorMesssage = string.Format("CPT Code {2} is not selected for the Patient: {0}, {1} in SP Tab."
                                                        , PatExternalId, PatName, cptCode);
                    }
                    logger.Info(errorMesssage);
                    System.IO.StreamWriter file = System.IO.File.CreateText(dir.FullName + "\\" + fileName.Name + ".txt");
                    file.WriteLine(errorMesssage);
                    file.Close();
                }
                else
                {
                    System.IO.DirectoryInfo dir = new DirectoryInfo(fileName.DirectoryName + "\\Sucess");
                    if (!dir.Exists)
                        Directory.CreateDirectory(dir.FullName);

                    var tempFile = dir.FullName + "\\" + fileName.Name;
                    // The attachment records this copy's path, not the source, which StartJob
                    // deletes.
                    fileName.CopyTo(tempFile, true);

                    AttachDICOM(tempFile, oo);
                }
            }
        }

        private bool FindPatient(string PatExternalId, string PatFName, string PatLName, string PatDOB, out Patient patient,  out string errorMessage)
        {
            errorMessage = "";
            patient = null;
            var result = new ViewFindPatientFactory(_objContext).Find("ExternalID = {0}", PatExternalId);
            // An ExternalID shared by several patients is not narrowed further and ends as not
            // found. Only zero matches falls back to the name search.
            if (result.Count == 1)
            {
                patient = new PatientFactory(_objContext).FindObject(result[0].PersonUid);
                return true;
            }
            else if (result.Count == 0)
            {
                var result2 = new ViewFindPatientFactory(_objContext).Find("FirstName = {0} And LastName = {1}", PatFName, PatLName);
                if (result2.Count == 1)
                {
                    patient = new PatientFactory(_objContext).FindObject(result2[0].PersonUid);
                    return true;
                }
                else if (result2.Count > 1)
                {
                    // Several patients with the same name are told apart by birth date, and the
                    // first whose date matches is taken.
                    foreach (var pt in result2)
                    {
                        // A DICOM date like "19800131" is read exactly; other forms use
                        // DateTime.Parse with the current culture.
                        if (pt.Birthdate.ToString("MM/dd/yyyy") == ParseDob(PatDOB).ToString("MM/dd/yyyy"))
                        {
                            patient = new PatientFactory(_objContext).FindObject(pt.PersonUid);
                            return true;
                        }
                    }

                    errorMessage = "No Patient Found.";
                    return false;
                }
            }

            errorMessage = "No Patient Found.";
            return false;
        }

        /// <summary>
        /// For example "19800131" reads as 31 January 1980 in any culture. A value neither form
        /// accepts makes DateTime.Parse throw a FormatException.
        /// </summary>
        private static DateTime ParseDob(string dob)
        {
            DateTime d;
            if (DateTime.TryParseExact(dob, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return DateTime.Parse(dob);
        }

        private void AttachDICOM(string filename, ObservationOrder oo)
        {
            string attachmentTypeName = "Lab Results";
            var attachType = new ListAttachmentTypeFactory(_objContext).FindFirst("Name  = {0}", attachmentTypeName);
            // The "Lab Results" attachment type is created on first use and saved with the other
            // changes at the end.
            if (attachType == null)
            {
                attachType = new ListAttachmentTypeFactory(_objContext).CreateObject();
                attachType.Name = attachmentTypeName;
                attachType.DisplayTypeID = ListAttachmentType.DisplayTypeIDs.Result;
            }

            // The order is moved to Resulted (ready for the physician's review) even when it already has
            // an attachment group and no new attachment is made.
            oo.AttachmentTypeUid = attachType.AttachmentTypeUid;
            oo.ResultStatusID = ObservationOrder.RESULTSTATUSID_RESULTED;

            string agname = string.Format("DICOM ECG");

            RelAttachmentGroup grp = new RelAttachmentGroupFactory(_objContext).FindUnique("ObservationOrderUid = {0} ", oo.ObservationOrderUid);

            // When a group already exists for the order, no new group or attachment is created.
            if (grp == null)
            {
                AttachmentGroup group = new AttachmentGroupFactory(_objContext).CreateObject();
                group.AttachmentTypeUid = attachType.AttachmentTypeUid;
                group.Name = agname;

                grp = new RelAttachmentGroupFactory(_objContext).CreateObject();
                grp.AttachmentGroupUid = group.AttachmentGroupUid;
                grp.Person = oo.Patient.Person;
                grp.Visit = oo.Visit;
                grp.ObservationOrder = oo;

                // FileName and FilePath both hold the full path of the copy in the Sucess folder,
                // and the size is recorded as 0.
                Attachment attachMent = new AttachmentFactory(_objContext).CreateObject();
                attachMent.AttachmentGroupUid = group.AttachmentGroupUid;
                attachMent.AttachmentType = attachType;
                attachMent.AttachmentContentType = ".dcm";
                attachMent.AttachmentContentSize = 0;
                attachMent.FileExtension = ".dcm";
                attachMent.FileName = filename;
                attachMent.FilePath = filename;

            }

            // This is the only save in this class, so one file's order update, group and
            // attachment are saved together before the next file is read.
            _objContext.SaveChanges();
        }
    }
}
