/*
 * Takes data for an existing patient visit and writes it into that visit's records: it appends
 * free-text notes to the visit's comment fields, adds physical-exam finding rows, stores
 * vital-sign observation values with a derived BMI, and replaces the patient's active history
 * comment. Each public Create method checks the patient and visit, changes entities in the
 * caller's ObjectContext, saves them with an audit note, and on most paths records the raw request
 * as JSON through LogToTransmissionData. On failure that logger drops the context's pending
 * changes first, but exam findings written through CreateVisiPE are saved one by one as they are
 * made. The instance fields description, errorMessage, e3hrVisit and the weight and height values
 * are overwritten by each call, so calls on one instance share them.
 */
using AppService.Core.Models.E3HR;
using AppService.Core.Services.E3HR;
using System.Linq;
using AppService.Frameworks.Validation;
using FrameworkBO.FormattingTemplates;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using System.Runtime.CompilerServices;
using static cyviRix.Prm.BusinessObject.VisitPE;
using Neo;
using cyviRix.Framework;
using FrameworkBO.Server;
using cyviRix.Prm;

namespace AppService.DataAccessLayer.E3HR
{
    public class E3HRVisitService : IE3HRVisitService
    {
        /// <summary>
        /// Label written into each TransmissionData row. Every Create method except
        /// CreateHistoryComment sets it on entry, so CreateHistoryComment logs whatever this
        /// instance last held.
        /// </summary>
        public string description;
        /// <summary>
        /// Message of the most recent 400-status validation failure. It is assigned, logged and
        /// returned in one step, and it stays set on the instance after the call ends.
        /// </summary>
        public string errorMessage;

        /// <summary>
        /// Maximum weight considered reasonable to accept as "real", current limit 550 kg.
        /// </summary>
        private const int maxKgs = 550;
        /// <summary>
        /// Maximum height considered reasonable to accept as "real", current limit 300 cm.
        /// </summary>
        private const int maxCM = 300;
        /// <summary>
        /// Visit resolved by CreateE3HRPhysicalExam or CreateE3HRVitals. It is reassigned near the
        /// start of each of those calls, then passed to every CreateVisiPE call or used for the
        /// vitals note.
        /// </summary>
        Visit e3hrVisit;

        /// <summary>
        /// Writes one TransmissionData row holding the raw JSON request, then saves.
        /// MessageProcessed is set true on both paths, and IsError and LastError only when an error
        /// is given. With a null or empty error nothing is rejected, so anything still pending is
        /// saved together with the log row. For that reason success paths call this only after
        /// their own save.
        /// </summary>
        public void LogToTransmissionData(ObjectContext objectContext, string Description, string rawmessage, string error = null)
        {
            //checking if any changes exists, if any exists then reverting it back to unchanged if any errors occured while processing.
            if (objectContext.HasChanges && !string.IsNullOrEmpty(error))
                objectContext.RejectChanges();

            //Logging Request Data in TransmissionData table
            var post = new TransmissionDataFactory(objectContext).CreateObject();
            post.TransmissionType = "E3HR";
            post.RawMessage = rawmessage;
            post.MessageProcessed = true;
            post.Description = Description;

            if (!string.IsNullOrEmpty(error))
            {
                post.IsError = true;
                post.LastError = error;
            }
            objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR ");
        }

        /// <summary>
        /// Appends the referral comment to the visit's SO comment. Patient and visit must both
        /// exist, and the visit is looked up together with that patient, so it must belong to
        /// that patient. Every outcome is logged, and validation failures return 400.
        /// </summary>
        public CommandResult<string> CreateE3HRProviderReferral(ObjectContext objectContext, E3HRProviderReferralDTO e3hrPRDTO)
        {
            description = string.Format($"Provider Referral");
            try
            {
                // The checks run in a fixed order and the first one to fail returns: blank
                // PatientUid, unknown patient, blank VisitUid, then no visit for that patient and
                // VisitUid. A request that fails a check changes nothing beyond the logged error
                // row.
                if (string.IsNullOrWhiteSpace(e3hrPRDTO.PatientUid))
                {
                    errorMessage = $"PatientUid is empty";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                // The patient is matched on PersonUid, and the found patient's PersonUid, not the
                // raw request string, is the PatientUid used in the visit query below.
                var patient = new PatientFactory(objectContext).FindUnique("PersonUid = {0}", e3hrPRDTO.PatientUid);
                if (patient == null)
                {
                    errorMessage = $"Could not find patient.";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                if (string.IsNullOrWhiteSpace(e3hrPRDTO.VisitUid))
                {
                    errorMessage = $"VisitUid is empty";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                var visit = new VisitFactory(objectContext).FindUnique("PatientUid = {0} and VisitUid = {1}", patient.PersonUid, e3hrPRDTO.VisitUid);
                if (visit == null)
                {
                    errorMessage = $"Could not find visit.";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                // Blank or missing Comments skips the comment update, but the save and success log
                // below still run, so such a request reports success without changing the visit.
                if (!string.IsNullOrWhiteSpace(e3hrPRDTO.Comments))
                {
                    // This chooses between three cases. If the visit has comments and some match
                    // the SOComment filter, the text is appended to one of them. If it has
                    // comments but none match, the last comment's SOComment is replaced. If it has
                    // none, a new VisitComment is created and linked.
                    if (visit.VisitCommentVisit != null && visit.VisitCommentVisit.Count > 0)
                    {
                        IEntityObjectList<VisitComment> ListVisitComment = null;
                        // Narrows the visit's comments with a qualifier on SOComment. The filtered
                        // list, not the whole collection, decides between appending and
                        // overwriting.
                        ListVisitComment = visit.VisitCommentVisit.Find("SOComment != {0}", (object[])null);
                        if (ListVisitComment != null && ListVisitComment.Count > 0)
                        {
                            // Sorting by DisplayOrder descending puts the highest order at index
                            // 0, so that entry receives the text. For example, display orders 1, 3
                            // and 2 select the comment with order 3.
                            ListVisitComment.Sort("DisplayOrder", SortDirection.Descending);
                            var SOComment = ListVisitComment[0];
                            // Appending goes through plain text: the stored RTF is converted to
                            // text, a newline and the new comment are added, and the result is
                            // converted back to RTF. For example, stored text "Stable" plus
                            // Comments "Refer on" becomes RTF for "Stable\nRefer on".
                            SOComment.SOComment = cyviRix.Framework.RTF.RTF.Text2Rtf(cyviRix.Framework.RTF.RTF.Rtf2Text(SOComment.SOComment) + "\n" + e3hrPRDTO.Comments);
                        }
                        else
                        {
                            // No comment matched the filter, so GetLastVisitComment supplies the
                            // target and its SOComment is set to the new text alone rather than
                            // appended to.
                            var visitComment = visit.GetLastVisitComment();
                            visitComment.SOComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrPRDTO.Comments);                           
                        }
                    }
                    else
                    {
                        // The new comment is tied to the visit only through the Visit property. It
                        // becomes persistent with the audit save below.
                        var visitComment = new VisitCommentFactory(objectContext).CreateObject();
                        visitComment.SOComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrPRDTO.Comments);
                        visitComment.Visit = visit;
                    }
                }
                // The comment change is saved before the success log. If this save throws, the
                // catch's error log rejects the unsaved change before writing its own row.
                objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR");
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), null);
            }
            catch (Exception e)
            {
                // The catch logs the exception message with a "Catch Exception: " prefix. Because
                // an error is passed, pending changes are dropped before that row is saved. The
                // caller also receives status 400, the same as for validation failures.
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPRDTO), "Catch Exception: " + e.Message);
                return CommandResult.Failure<string>($"Errored occured while saving E3HR Provider Referral. " + e.Message, 400);
            }
            // Reached only when the try block completes. The success result carries a fixed
            // message, not the updated comment.
            return CommandResult.Success<string>("E3HR Provider Referral is updated Successfully");
        }

        #region PhysicalExam
        /// <summary>
        /// Adds one VisitPE finding row for each DTO flag whose value reads "true" in any letter
        /// case, then optionally appends Comments to the visit's PEComment. Flags that are missing,
        /// blank or any other text, such as "yes" or "1", add nothing. Patient and visit are
        /// validated in the same order and with the same 400 status as the referral handler.
        /// Sending the same flag twice adds a second row, because CreateVisiPE does not look for an
        /// existing one.
        /// </summary>
        public CommandResult<string> CreateE3HRPhysicalExam(ObjectContext objectContext, E3HRPhysicalExamDTO e3hrPEDTO)
        {
            description = string.Format($"Physical Exam");
            try
            {
                if (string.IsNullOrWhiteSpace(e3hrPEDTO.PatientUid))
                {
                    errorMessage = $"PatientUid is empty";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                var patient = new PatientFactory(objectContext).FindUnique("PersonUid = {0}", e3hrPEDTO.PatientUid);
                if (patient == null)
                {
                    errorMessage = $"Could not find patient.";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                if (string.IsNullOrWhiteSpace(e3hrPEDTO.VisitUid))
                {
                    errorMessage = $"VisitUid is empty";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                // Stored in the e3hrVisit field rather than a local; every CreateVisiPE call below
                // receives this visit.
                e3hrVisit = new VisitFactory(objectContext).FindUnique("PatientUid = {0} and VisitUid = {1}", patient.PersonUid, e3hrPEDTO.VisitUid);
                if (e3hrVisit == null)
                {
                    errorMessage = $"Could not find visit.";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                #region Neck- Thyroid Palpation Glands

                // Every block below follows one pattern. It passes the flag name as the button
                // name used in error text, then the template, parent-system, system, symptom and
                // description GUIDs, an optional bullet GUID, three bilateral flags, colour ID 0,
                // NormalFlag, four display orders, and CountAsBullet, LifeLong and IsAddendum.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_JustPalpable))
                {
                    // The IsNullOrWhiteSpace guard keeps a null flag away from ToLower.
                    // Lower-casing before the comparison means "True" and "TRUE" also qualify.
                    if (e3hrPEDTO.Thyroid_JustPalpable.ToLower() == "true")
                    {
                        // If any GUID in this call has no matching list entry, CreateVisiPE throws
                        // and every later flag is skipped. Rows from earlier flags stay saved,
                        // because each CreateVisiPE call saves its own row.
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_JustPalpable",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "FBFF28D1-7664-495C-9080-35F5935CC738",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 2, true, false, false);
                    }
                }
                // Same arguments as Thyroid_JustPalpable except the description GUID and
                // description order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_15_20gm))
                {
                    if (e3hrPEDTO.Thyroid_15_20gm.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_15_20gm",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "DA3DBBBE-61B5-4858-B0A8-A4CE49460CB4",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 3, true, false, false);
                    }
                }
                // Only the description GUID and description order 4 differ from the thyroid rows
                // above.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_20_25gm))
                {
                    if (e3hrPEDTO.Thyroid_20_25gm.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_20_25gm",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "CEFF9FBF-E57E-4F68-A43A-D3672BCC6501",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 4, true, false, false);
                    }
                }
                // Description order 5; the jump from the 20–25 g flag to 30–40 g is continuous in
                // order, with no slot for sizes in between.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_30_40gm))
                {
                    if (e3hrPEDTO.Thyroid_30_40gm.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_30_40gm",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "2929BFFF-9052-498E-BDC4-9EA705D7A903",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 5, true, false, false);
                    }
                }
                // The scar findings keep the parent, system, symptom and bullet GUIDs of the size
                // findings and take description orders 6 and 7.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_ScarOfThyroidectomy))
                {
                    if (e3hrPEDTO.Thyroid_ScarOfThyroidectomy.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_ScarOfThyroidectomy",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "1CA13C58-26F8-40D7-9009-35B61B3AC206",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 6, true, false, false);
                    }
                }
                // Last thyroid row, description order 7. All six thyroid rows pass NormalFlag true
                // and CountAsBullet true.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Thyroid_SurgicalScarOnNeck))
                {
                    if (e3hrPEDTO.Thyroid_SurgicalScarOnNeck.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Thyroid_SurgicalScarOnNeck",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000100",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "4545C877-1E63-4507-8FD6-B47E52C3DA4B",
                           "4B657423-75D0-4913-9C79-6D1922AE7D61",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 16000000, 2, 7, true, false, false);
                    }
                }
                #endregion

                #region  Lymphatics/Lymph Node Exam

                // Lymph-node rows use their own system and bullet GUIDs, with parent order
                // 49000000 and system order 53000000. Their description orders run 2 to 5 in the
                // order None, Submandibular, Axillary, Inguinal.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.LymphNodes_None))
                {
                    if (e3hrPEDTO.LymphNodes_None.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "LymphNodes_None",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000010",
                           "00000000-0000-0000-0000-000000000075",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "4311785B-89D3-4F6F-863D-C8AE477EA57B",
                           "84C65A7F-6D77-4D4A-86C2-AE3B6370E8BB",
                           false,
                           false,
                           false,
                           0,
                           true,
                           49000000, 53000000, 2, 2, true, false, false);
                    }
                }
                // Identical to LymphNodes_None apart from the description GUID and description
                // order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.LymphNodes_Submandibular))
                {
                    if (e3hrPEDTO.LymphNodes_Submandibular.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "LymphNodes_Submandibular",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000010",
                           "00000000-0000-0000-0000-000000000075",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "E04B51CB-10F8-403F-B0B9-D9F2F2B2A320",
                           "84C65A7F-6D77-4D4A-86C2-AE3B6370E8BB",
                           false,
                           false,
                           false,
                           0,
                           true,
                           49000000, 53000000, 2, 3, true, false, false);
                    }
                }
                // Description order 4 within the lymph-node group.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.LymphNodes_Axillary))
                {
                    if (e3hrPEDTO.LymphNodes_Axillary.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "LymphNodes_Axillary",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000010",
                           "00000000-0000-0000-0000-000000000075",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "318AE856-A3D3-4F31-B2AE-9BF89594DA2C",
                           "84C65A7F-6D77-4D4A-86C2-AE3B6370E8BB",
                           false,
                           false,
                           false,
                           0,
                           true,
                           49000000, 53000000, 2, 4, true, false, false);
                    }
                }
                // Description order 5, the last lymph-node row.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.LymphNodes_Inguinal))
                {
                    if (e3hrPEDTO.LymphNodes_Inguinal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "LymphNodes_Inguinal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000010",
                           "00000000-0000-0000-0000-000000000075",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "040C923D-6942-4516-8575-3C54DEE94B6B",
                           "84C65A7F-6D77-4D4A-86C2-AE3B6370E8BB",
                           false,
                           false,
                           false,
                           0,
                           true,
                           49000000, 53000000, 2, 5, true, false, false);
                    }
                }
                #endregion

                #region Cardiovascular Exam- PRECORDIUM/HEART

                // The two heart rows share every GUID except the description. Heart_NormalS1S2
                // gets description order 3 and Heart_CardiacMurmur gets 2, so the order of these
                // calls is the reverse of their description orders.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Heart_NormalS1S2))
                {
                    if (e3hrPEDTO.Heart_NormalS1S2.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Heart_NormalS1S2",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000002",
                           "00000000-0000-0000-0000-000000000020",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "E717218F-7558-4FC4-974E-26D718F645F0",
                           "D941A8F2-BA4C-4422-82E5-3E8CC69D34C8",
                           false,
                           false,
                           false,
                           0,
                           true,
                           21000000, 24000000, 2, 3, true, false, false);
                    }
                }
                // Description order 2, one below Heart_NormalS1S2 even though this call runs
                // second.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Heart_CardiacMurmur))
                {
                    if (e3hrPEDTO.Heart_CardiacMurmur.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Heart_CardiacMurmur",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000002",
                           "00000000-0000-0000-0000-000000000020",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "AD86C3ED-099F-433B-A8A0-C675D719EA64",
                           "D941A8F2-BA4C-4422-82E5-3E8CC69D34C8",
                           false,
                           false,
                           false,
                           0,
                           true,
                           21000000, 24000000, 2, 2, true, false, false);
                    }
                }
                #endregion


                #region Eyes Exam
                // Eye rows share the template, parent, system, symptom and bullet GUIDs, with
                // parent order 2000000 and system order 4000000, and take description orders 2, 3
                // and 4.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Eyes_ExtraOcularMovements))
                {
                    if (e3hrPEDTO.Eyes_ExtraOcularMovements.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Eyes_ExtraOcularMovements",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000006",
                           "00000000-0000-0000-0000-000000000077",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000423",
                           "D3B4A538-97A1-477F-B5C5-479AA1AE2661",
                           false,
                           false,
                           false,
                           0,
                           true,
                           2000000, 4000000, 2, 2, true, false, false);
                    }
                }
                // Eyes_Normal passes the same description GUID as Pain_Normal,
                // CranialNerves_Normal, Skin_Normal, PedalPulses_Normal and
                // FootExamToeNails_Normal.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Eyes_Normal))
                {
                    if (e3hrPEDTO.Eyes_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Eyes_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000006",
                           "00000000-0000-0000-0000-000000000077",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "D3B4A538-97A1-477F-B5C5-479AA1AE2661",
                           false,
                           false,
                           false,
                           0,
                           true,
                           2000000, 4000000, 2, 3, true, false, false);
                    }
                }
                // Eyes_Abnormal passes the same description GUID as CranialNerves_Abnormal,
                // MotorSystem_Abnormal and PedalPulses_Abnormal, yet here NormalFlag is true.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Eyes_Abnormal))
                {
                    if (e3hrPEDTO.Eyes_Abnormal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Eyes_Abnormal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000006",
                           "00000000-0000-0000-0000-000000000077",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000024",
                           "D3B4A538-97A1-477F-B5C5-479AA1AE2661",
                           false,
                           false,
                           false,
                           0,
                           true,
                           2000000, 4000000, 2, 4, true, false, false);
                    }
                }
                #endregion

                #region Respiratory Exam

                // Respiratory_ClearToAuscultation uses a system GUID and bullet GUID of its own,
                // different from the three respiratory rows that share system GUID ending 0091. It
                // has system order 21000000 and description order 1000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Respiratory_ClearToAuscultation))
                {
                    if (e3hrPEDTO.Respiratory_ClearToAuscultation.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Respiratory_ClearToAuscultation",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000015",
                           "00000000-0000-0000-0000-000000000019",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000177",
                           "3651D1FD-CC28-4D6F-9BA8-F5C475170DE9",
                           false,
                           false,
                           false,
                           0,
                           true,
                           17000000, 21000000, 2, 1000000, true, false, false);
                    }
                }
                // SalivaryGlands sits among the respiratory flags but passes the parent-system
                // GUID of the thyroid rows. It has its own system, description and bullet GUIDs,
                // with symptom order 1 and description order 5000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.SalivaryGlands))
                {
                    if (e3hrPEDTO.SalivaryGlands.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "SalivaryGlands",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000012",
                           "00000000-0000-0000-0000-000000000056",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000979",
                           "032F8443-FA52-4EE4-A45D-519429536650",
                           false,
                           false,
                           false,
                           0,
                           true,
                           8000000, 17000000, 1, 5000000, true, false, false);
                    }
                }

                // The three rows from here on share system GUID ending 0091 and one bullet GUID,
                // with system order 22000000. Respiratory_Normal takes description order 2000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Respiratory_Normal))
                {
                    if (e3hrPEDTO.Respiratory_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Respiratory_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000015",
                           "00000000-0000-0000-0000-000000000091",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000996",
                           "66ADE0C0-D379-4B4F-BE55-20BC8ED27926",
                           false,
                           false,
                           false,
                           0,
                           true,
                           17000000, 22000000, 2, 2000000, true, false, false);
                    }
                }
                // Rhonchi passes description order 3 and NormalFlag true.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Respiratory_Rhonchi))
                {
                    if (e3hrPEDTO.Respiratory_Rhonchi.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Respiratory_Rhonchi",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000015",
                           "00000000-0000-0000-0000-000000000091",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000001260",
                           "66ADE0C0-D379-4B4F-BE55-20BC8ED27926",
                           false,
                           false,
                           false,
                           0,
                           true,
                           17000000, 22000000, 2, 3, true, false, false);
                    }
                }
                // Crepitations passes description order 2, the same value as other findings in
                // different groups, and NormalFlag true.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Respiratory_Crepitations))
                {
                    if (e3hrPEDTO.Respiratory_Crepitations.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Respiratory_Crepitations",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000015",
                           "00000000-0000-0000-0000-000000000091",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000003944",
                           "66ADE0C0-D379-4B4F-BE55-20BC8ED27926",
                           false,
                           false,
                           false,
                           0,
                           true,
                           17000000, 22000000, 2, 2, true, false, false);
                    }
                }
                #endregion

                #region Gastrointestinal Exam


                // The abdomen rows split across two systems. Splenomegaly and Hepatomegaly pass
                // system GUID ending 0065 with their own bullet and system order 36000000. The
                // other four pass system GUID ending 0016 with system order 35000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_Normal))
                {
                    if (e3hrPEDTO.Abdomen_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000016",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000001700",
                           "6258A459-587E-4D53-9693-73F611826704",
                           false,
                           false,
                           false,
                           0,
                           true,
                           32000000, 35000000, 2, 1, true, false, false);
                    }
                }
                // Every row above this one passes NormalFlag true. From Abdomen_Soft on, many
                // findings pass false.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_Soft))
                {
                    if (e3hrPEDTO.Abdomen_Soft.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_Soft",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000016",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "A59E41BA-A5FB-4169-BA32-1A853BE1C3F7",
                           "6258A459-587E-4D53-9693-73F611826704",
                           false,
                           false,
                           false,
                           0,
                           false,
                           32000000, 35000000, 2, 2, true, false, false);
                    }
                }
                // Bowel sounds take description order 2000000, while the other rows in this system
                // use small values 1 to 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_BowelSoundsNormal))
                {
                    if (e3hrPEDTO.Abdomen_BowelSoundsNormal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_BowelSoundsNormal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000016",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000943",
                           "6258A459-587E-4D53-9693-73F611826704",
                           false,
                           false,
                           false,
                           0,
                           true,
                           32000000, 35000000, 2, 2000000, true, false, false);
                    }
                }
                // First of the two rows on the second abdomen system; description order 3 and
                // NormalFlag false.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_Splenomegaly))
                {
                    if (e3hrPEDTO.Abdomen_Splenomegaly.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_Splenomegaly",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000065",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000001414",
                           "7C6E4DCD-13E4-4D88-86A7-20285F00912F",
                           false,
                           false,
                           false,
                           0,
                           false,
                           32000000, 36000000, 2, 3, true, false, false);
                    }
                }
                // Shares system, symptom and bullet with Splenomegaly and takes description order
                // 2.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_Hepatomegaly))
                {
                    if (e3hrPEDTO.Abdomen_Hepatomegaly.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_Hepatomegaly",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000065",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000535",
                           "7C6E4DCD-13E4-4D88-86A7-20285F00912F",
                           false,
                           false,
                           false,
                           0,
                           false,
                           32000000, 36000000, 2, 2, true, false, false);
                    }
                }
                // Back on the first abdomen system with description order 3, the same as
                // Splenomegaly on the other system.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Abdomen_MassLesion))
                {
                    if (e3hrPEDTO.Abdomen_MassLesion.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Abdomen_MassLesion",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000016",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "B67C59CB-E59D-492B-A715-91C6303DEED2",
                           "6258A459-587E-4D53-9693-73F611826704",
                           false,
                           false,
                           false,
                           0,
                           false,
                           32000000, 35000000, 2, 3, true, false, false);
                    }
                }
                #endregion

                #region Neurological Exam
                // The CNS rows pass a symptom GUID of their own instead of the FFFFFFFF-prefixed
                // symptom that most rows pass. They use symptom order 2000000 and description
                // orders 12000000 and 14000000, with parent order 74000000 and system order
                // 71000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.CNS_Normal))
                {
                    if (e3hrPEDTO.CNS_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "CNS_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000095",
                           "00000000-0000-0000-0000-000000000474",
                           "00000000-0000-0000-0000-000000000932",
                           "9624BF7B-AB61-4531-918E-12A86511E4B9",
                           false,
                           false,
                           false,
                           0,
                           true,
                           74000000, 71000000, 2000000, 12000000, true, false, false);
                    }
                }
                // Same GUIDs as CNS_Normal except the description, with NormalFlag false and
                // description order 14000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.CNS_DecreasedPerception))
                {
                    if (e3hrPEDTO.CNS_DecreasedPerception.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "CNS_DecreasedPerception",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000095",
                           "00000000-0000-0000-0000-000000000474",
                           "00000000-0000-0000-0000-000000000276",
                           "9624BF7B-AB61-4531-918E-12A86511E4B9",
                           false,
                           false,
                           false,
                           0,
                           false,
                           74000000, 71000000, 2000000, 14000000, true, false, false);
                    }
                }
                // The pain rows share the system and bullet GUIDs of the CNS rows but pass the
                // common FFFFFFFF-prefixed symptom. Both pain rows take symptom order 2 and
                // description order 2.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Pain_Normal))
                {
                    if (e3hrPEDTO.Pain_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Pain_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000095",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "9624BF7B-AB61-4531-918E-12A86511E4B9",
                           false,
                           false,
                           false,
                           0,
                           true,
                           74000000, 71000000, 2, 2, true, false, false);
                    }
                }
                // Differs from Pain_Normal only in the description GUID and NormalFlag false.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Pain_DecreasedPerception))
                {
                    if (e3hrPEDTO.Pain_DecreasedPerception.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Pain_DecreasedPerception",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000095",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "DACD5E35-0C98-46F8-8082-EF16CF0D8453",
                           "9624BF7B-AB61-4531-918E-12A86511E4B9",
                           false,
                           false,
                           false,
                           0,
                           false,
                           74000000, 71000000, 2, 2, true, false, false);
                    }
                }
                // The cranial-nerve rows use system GUID ending 0029 with their own bullet GUID
                // and system order 75000000, and both take description order 2.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.CranialNerves_Normal))
                {
                    if (e3hrPEDTO.CranialNerves_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "CranialNerves_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000029",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "051EAD42-DFBE-48BB-A39D-0CA430CE6C64",
                           false,
                           false,
                           false,
                           0,
                           true,
                           74000000, 75000000, 2, 2, true, false, false);
                    }
                }
                // Shares every GUID with CranialNerves_Normal except the description, and passes
                // NormalFlag false.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.CranialNerves_Abnormal))
                {
                    if (e3hrPEDTO.CranialNerves_Abnormal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "CranialNerves_Abnormal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000029",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000024",
                           "051EAD42-DFBE-48BB-A39D-0CA430CE6C64",
                           false,
                           false,
                           false,
                           0,
                           false,
                           74000000, 75000000, 2, 2, true, false, false);
                    }
                }
                // The motor-system rows pass string.Empty as the bullet GUID, so CreateVisiPE
                // links no RelEMKeyComponentBullet for them. They use system order 77000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.MotorSystem_Normal))
                {
                    if (e3hrPEDTO.MotorSystem_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "MotorSystem_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000073",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000945",
                           string.Empty,
                           false,
                           false,
                           false,
                           0,
                           true,
                           74000000, 77000000, 2, 1000000, true, false, false);
                    }
                }
                // MotorSystem_Abnormal is the only motor row that passes CountAsBullet false;
                // MotorSystem_Normal passes true.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.MotorSystem_Abnormal))
                {
                    if (e3hrPEDTO.MotorSystem_Abnormal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "MotorSystem_Abnormal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000013",
                           "00000000-0000-0000-0000-000000000073",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000024",
                           string.Empty,
                           false,
                           false,
                           false,
                           0,
                           false,
                           74000000, 77000000, 2, 2, false, false, false);
                    }
                }
                #endregion

                #region Skin Exam
                // Skin rows share system GUID ending 0052 and one bullet GUID, with parent order
                // 59000000 and system order 67000000. Normal, Dry and Rash take description orders
                // 2, 3 and 4.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Skin_Normal))
                {
                    if (e3hrPEDTO.Skin_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Skin_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           true,
                           59000000, 67000000, 2, 2, true, false, false);
                    }
                }
                // Dry skin passes NormalFlag false and description order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Skin_Dry))
                {
                    if (e3hrPEDTO.Skin_Dry.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Skin_Dry",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000354",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 2, 3, true, false, false);
                    }
                }
                // Rash passes NormalFlag false and description order 4.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Skin_Rash))
                {
                    if (e3hrPEDTO.Skin_Rash.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Skin_Rash",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "FFFFFFFF-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000001230",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 2, 4, true, false, false);
                    }
                }
                // Both nevi rows pass their own symptom GUID, the same description GUID and an
                // empty bullet, with symptom order 5000000 and CountAsBullet false. They differ
                // only in NormalFlag and in description order, 2 versus 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Nevi_None))
                {
                    if (e3hrPEDTO.Nevi_None.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Nevi_None",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "46ACBC0C-E597-4328-804B-35E74F099319",
                           "00000000-0000-0000-0000-000000001181",
                           string.Empty,
                           false,
                           false,
                           false,
                           0,
                           true,
                           59000000, 67000000, 5000000, 2, false, false, false);
                    }
                }
                // Same arguments as Nevi_None, except NormalFlag false and description order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Nevi_Present))
                {
                    if (e3hrPEDTO.Nevi_Present.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "Nevi_Present",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "46ACBC0C-E597-4328-804B-35E74F099319",
                           "00000000-0000-0000-0000-000000001181",
                           string.Empty,
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 5000000, 3, false, false, false);
                    }
                }
                // The three IncreasedHairGrowthOn rows pass symptom GUID ending 0502, the exact
                // value CreateVisiPE compares against to set Notes to "increased hair growth".
                // Each of these rows therefore also carries that note.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.IncreasedHairGrowthOn_Face))
                {
                    if (e3hrPEDTO.IncreasedHairGrowthOn_Face.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "IncreasedHairGrowthOn_Face",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "00000000-0000-0000-0000-000000000502",
                           "00000000-0000-0000-0000-000000000426",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 2000000, 17000000, true, false, false);
                    }
                }
                // Same symptom as the face row, with description order 25000000 instead of
                // 17000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.IncreasedHairGrowthOn_Abdomen))
                {
                    if (e3hrPEDTO.IncreasedHairGrowthOn_Abdomen.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "IncreasedHairGrowthOn_Abdomen",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "00000000-0000-0000-0000-000000000502",
                           "00000000-0000-0000-0000-000000000014",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 2000000, 25000000, true, false, false);
                    }
                }
                // Acne uses symptom order 5000000 and description order 15000001, where the face
                // and abdomen rows use 2000000 with 17000000 and 25000000.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.IncreasedHairGrowthOn_Acne))
                {
                    if (e3hrPEDTO.IncreasedHairGrowthOn_Acne.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "IncreasedHairGrowthOn_Acne",
                           "00000000-0000-0000-0000-000000000001",
                           "00000000-0000-0000-0000-000000000009",
                           "00000000-0000-0000-0000-000000000052",
                           "00000000-0000-0000-0000-000000000502",
                           "C70C4840-6569-4C3F-9187-C0CC16E2E494",
                           "AA5EC714-6F4E-43CD-BABB-F52AC4918498",
                           false,
                           false,
                           false,
                           0,
                           false,
                           59000000, 67000000, 5000000, 15000001, true, false, false);
                    }
                }
                #endregion

                #region Lower Extremities Exam
                // Lower-extremity rows pass their own parent-system and system GUIDs, an empty
                // bullet string so no bullet is linked, and CountAsBullet false. They use parent
                // order 67000000 and system order 2; the pedal-pulse rows take symptom order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.PedalPulses_Normal))
                {
                    if (e3hrPEDTO.PedalPulses_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "PedalPulses_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "56A56078-FB62-46F2-87FA-095F6B59D4FE",
                           "024BAB98-E861-40A7-8B4B-C07B5B5F5D8D",
                           "D2AFC16C-4817-4262-A709-FC3DB7D7080E",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "",
                           false,
                           false,
                           false,
                           0,
                           true,
                           67000000, 2, 3, 2, false, false, false);
                    }
                }
                // Same as PedalPulses_Normal, except the abnormal description GUID, NormalFlag
                // false and description order 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.PedalPulses_Abnormal))
                {
                    if (e3hrPEDTO.PedalPulses_Abnormal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "PedalPulses_Abnormal",
                           "00000000-0000-0000-0000-000000000001",
                           "56A56078-FB62-46F2-87FA-095F6B59D4FE",
                           "024BAB98-E861-40A7-8B4B-C07B5B5F5D8D",
                           "D2AFC16C-4817-4262-A709-FC3DB7D7080E",
                           "00000000-0000-0000-0000-000000000024",
                           "",
                           false,
                           false,
                           false,
                           0,
                           false,
                           67000000, 2, 3, 3, false, false, false);
                    }
                }
                // The toe-nail rows pass a different symptom GUID from the pedal-pulse rows, and
                // symptom order 2 instead of 3.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.FootExamToeNails_Normal))
                {
                    if (e3hrPEDTO.FootExamToeNails_Normal.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "FootExamToeNails_Normal",
                           "00000000-0000-0000-0000-000000000001",
                           "56A56078-FB62-46F2-87FA-095F6B59D4FE",
                           "024BAB98-E861-40A7-8B4B-C07B5B5F5D8D",
                           "00000000-0000-0000-0000-000000000240",
                           "6B2622C8-2E1A-49F0-844C-A1C41EA15F04",
                           "",
                           false,
                           false,
                           false,
                           0,
                           true,
                           67000000, 2, 2, 2, false, false, false);
                    }
                }
                // Description order 3 and NormalFlag false; otherwise matches
                // FootExamToeNails_Normal.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.FootExamToeNails_ThickenedToeNails))
                {
                    if (e3hrPEDTO.FootExamToeNails_ThickenedToeNails.ToLower() == "true")
                    {
                        CreateVisiPE(objectContext, e3hrVisit,
                           "FootExamToeNails_ThickenedToeNails",
                           "00000000-0000-0000-0000-000000000001",
                           "56A56078-FB62-46F2-87FA-095F6B59D4FE",
                           "024BAB98-E861-40A7-8B4B-C07B5B5F5D8D",
                           "00000000-0000-0000-0000-000000000240",
                           "00000000-0000-0000-0000-000000001523",
                           "",
                           false,
                           false,
                           false,
                           0,
                           false,
                           67000000, 2, 2, 3, false, false, false);
                    }
                }

                #endregion


                // Uses the same three-way handling as the referral handler, applied to PEComment.
                // The text is appended to the filtered entry with the highest DisplayOrder.
                // Otherwise the last comment's PEComment is overwritten, or a new VisitComment is
                // created when the visit has none.
                if (!string.IsNullOrWhiteSpace(e3hrPEDTO.Comments))
                {
                    if (e3hrVisit.VisitCommentVisit != null && e3hrVisit.VisitCommentVisit.Count > 0)
                    {
                        IEntityObjectList<VisitComment> ListVisitComment = null;
                        ListVisitComment = e3hrVisit.VisitCommentVisit.Find("PEComment != {0}", (object[])null);
                        if (ListVisitComment != null && ListVisitComment.Count > 0)
                        {
                            ListVisitComment.Sort("DisplayOrder", SortDirection.Descending);
                            var PEComment = ListVisitComment[0];
                            PEComment.PEComment = cyviRix.Framework.RTF.RTF.Text2Rtf(cyviRix.Framework.RTF.RTF.Rtf2Text(PEComment.PEComment) + "\n" + e3hrPEDTO.Comments);
                        }
                        else
                        {
                            var visitComment = e3hrVisit.GetLastVisitComment();
                            visitComment.PEComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrPEDTO.Comments);
                        }                        
                    }
                    else
                    {
                        var visitComment = new VisitCommentFactory(objectContext).CreateObject();
                        visitComment.PEComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrPEDTO.Comments);
                        visitComment.Visit = e3hrVisit;
                    }
                }

                // This audit save covers the comment change. The VisitPE rows were already saved
                // one at a time inside CreateVisiPE.
                objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR");
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), null);
            }
            catch (Exception e)
            {
                // On an exception, the error log rejects whatever is still pending, such as the
                // VisitPE whose lookup failed or an unsaved comment. Rows from earlier flags
                // remain.
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrPEDTO), "Catch Exception: " + e.Message);
                return CommandResult.Failure<string>($"Errored occured while saving E3HR Physical Exam." + e.Message, 400);
            }
            return CommandResult.Success<string>("Physical Exam is updated Successfully");
        }
        #endregion

        #region Vitals
        /// <summary>
        /// Last converted weight and height from MapVitals, kept per instance. They start at
        /// double.MinValue and change only when a weight or height vital is mapped.
        /// </summary>
        double weightInKgs = double.MinValue;
        double heightInCM = double.MinValue;

        /// <summary>
        /// Maps each accepted VitalName to the observation item its value is stored under. A name
        /// that passes the enum check but has no entry here fails with the "Internal Error"
        /// message. The dictionary is static, so every instance shares it.
        /// </summary>
        public static Dictionary<VitalName, Guid> ObservationItem = new Dictionary<VitalName, Guid>
        {
            {VitalName.WeightInKgs, SystemGuid.Vital_MetricWeight},
            {VitalName.HeightInCm,SystemGuid.Vital_MetricHeight},
            {VitalName.Heart_Rate,SystemGuid.Vital_Heart_Rate_1},
            {VitalName.BloodPressure,SystemGuid.Vital_MetricBloodPressure1}
        };

        /// <summary>
        /// Adds vital-sign values to an observation order on the visit and returns the same DTO
        /// with ObservationOrderUid filled in. Failures return the collected ValidationResults
        /// without the 400 status used by the other handlers, and each failure is logged. A
        /// successful call saves with an audit note but writes no TransmissionData row.
        /// </summary>
        public CommandResult<E3HRVitalsDTO> CreateE3HRVitals(ObjectContext objectContext, E3HRVitalsDTO e3hrVitalsDTO)
        {
            description = string.Format($"E3HR Vital");
            ValidationResults validationResults = new ValidationResults();
            try
            {
                // Matches patient and visit together, so a visit belonging to a different patient
                // is not found.
                e3hrVisit = new VisitFactory(objectContext).FindFirst("PatientUid={0} and VisitUid={1}", e3hrVitalsDTO.PatientUid, e3hrVitalsDTO.VisitUid);
                if (e3hrVisit == null)
                {
                    var errorMsg = string.Format("Failed to find visit associated with PatientUid={0} and VisitUid ={1}",
                        e3hrVitalsDTO.PatientUid, e3hrVitalsDTO.VisitUid);
                    validationResults.Errors.Add(new ValidationResult(errorMsg));
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrVitalsDTO), errorMsg);
                    return CommandResult.Failure<E3HRVitalsDTO>(validationResults);
                }
                ObservationOrder observationOrder;
                ListObservationItem observationItemFaceToFaceDate;
                // Choosing the order: a null or Guid.Empty ObservationOrderUid creates a new
                // order. Any other value must match an order on the DTO's VisitUid, or the call
                // fails. For example, the UID of an order on another visit is rejected rather than
                // reused.
                if (e3hrVitalsDTO.ObservationOrderUid != null)
                {
                    if (e3hrVitalsDTO.ObservationOrderUid.Value != Guid.Empty)
                    {
                        observationOrder = new ObservationOrderFactory(objectContext).FindFirst("ObservationOrderUid={0} and VisitUid={1}", e3hrVitalsDTO.ObservationOrderUid.Value, e3hrVitalsDTO.VisitUid);
                        if (observationOrder == null)
                        {
                            var errorMsg = string.Format("Failed to find observation order associated with ObservationOrderUid ={0} and VisitUid: {1}",
                        e3hrVitalsDTO.ObservationOrderUid.Value, e3hrVitalsDTO.VisitUid);
                            validationResults.Errors.Add(new ValidationResult(errorMsg));
                            LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrVitalsDTO), errorMsg);
                            return CommandResult.Failure<E3HRVitalsDTO>(validationResults);
                        }
                    }
                    else
                    {
                        // A new order takes PatientUid and VisitUid from the visit found above,
                        // not from the DTO. Each date set here is the current UTC time.
                        observationOrder = new ObservationOrderFactory(objectContext).CreateObject();
                        observationOrder.PatientUid = e3hrVisit.PatientUid;
                        observationOrder.VisitUid = e3hrVisit.VisitUid;
                        observationOrder.PerformDate = DateTime.UtcNow;
                        observationOrder.PerformDateTime = DateTime.UtcNow;
                        observationOrder.ResultDate = DateTime.UtcNow;
                        observationOrder.ResultDateTime = DateTime.UtcNow;
                        observationOrder.ExtractDate = DateTime.UtcNow;
                        observationOrder.ExtractDate = DateTime.UtcNow;
                        observationOrder.ObservationOrderResultStatusUid = new Guid("4AE36BB9-8A98-4EA6-AB4A-85BE6D95BDD4");    //Final.
                        observationOrder.CreatedDateTime = DateTime.UtcNow;                        
                    }
                }
                else
                {
                    // Same as the Guid.Empty branch; the two branches must stay identical if the
                    // fields of a new order change.
                    observationOrder = new ObservationOrderFactory(objectContext).CreateObject();
                    observationOrder.PatientUid = e3hrVisit.PatientUid;
                    observationOrder.VisitUid = e3hrVisit.VisitUid;
                    observationOrder.PerformDate = DateTime.UtcNow;
                    observationOrder.PerformDateTime = DateTime.UtcNow;
                    observationOrder.ResultDate = DateTime.UtcNow;
                    observationOrder.ResultDateTime = DateTime.UtcNow;
                    observationOrder.ExtractDate = DateTime.UtcNow;
                    observationOrder.ExtractDate = DateTime.UtcNow;
                    observationOrder.ObservationOrderResultStatusUid = new Guid("4AE36BB9-8A98-4EA6-AB4A-85BE6D95BDD4");    //Final.
                    observationOrder.CreatedDateTime = DateTime.UtcNow;                    
                }

                // Written back before the vitals are processed, so the returned DTO names the
                // order that was used, whether found or newly created.
                e3hrVitalsDTO.ObservationOrderUid = observationOrder.ObservationOrderUid;
                // A null Vitals list skips both MapVitals and MapVitalBMI, so any BMI already
                // stored on a reused order is left as it is.
                if (e3hrVitalsDTO.Vitals is not null)
                {
                    //now add vitals for this observation order
                    foreach (var vital in e3hrVitalsDTO.Vitals)
                    {
                        // Enum.IsDefined rejects values outside the enum, such as a value cast
                        // from an undefined integer, and None is rejected explicitly. The first
                        // bad entry ends the loop and the call.
                        if (!Enum.IsDefined(typeof(VitalName), vital.VitalName) || vital.VitalName == VitalName.None)
                        {
                            var errorMsg = string.Format(
                                    $"Invalid Vital Name: {vital.VitalName}"
                                );
                            validationResults.Errors.Add(new ValidationResult(errorMsg));
                            // Logging with an error rejects the changes made so far, including a
                            // new order and the values mapped for earlier entries, before the log
                            // row is saved.
                            LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrVitalsDTO), errorMsg);
                            return CommandResult.Failure<E3HRVitalsDTO>(validationResults);
                        }
                        else
                        {
                            if (!ObservationItem.TryGetValue(vital.VitalName, out var vitalGuid))
                            {
                                var errorMsg = string.Format(
                                    $"Internal Error. Unable to find ListObservationItem for vital name: {vital.VitalName}"
                                );
                                validationResults.Errors.Add(new ValidationResult(errorMsg));
                                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrVitalsDTO), errorMsg);
                                return CommandResult.Failure<E3HRVitalsDTO>(validationResults);
                            }
                            // The item is read again for every vital. It supplies the
                            // ObservationItemUid and Name that MapVitals copies into new values.
                            observationItemFaceToFaceDate = new ListObservationItemFactory(objectContext).FindFirst("ObservationItemUid ={0}", vitalGuid);
                            MapVitals(objectContext, vital, observationOrder, observationItemFaceToFaceDate);
                        }
                    }
                    // Runs once after every entry is mapped, so it works from the weight and
                    // height on the order after this request's changes.
                    MapVitalBMI(objectContext, observationOrder);
                }
                
                // Notes replace the VitalComment of the visit's last comment instead of being
                // appended as in the other handlers. Sending notes twice therefore keeps only the
                // second text.
                if (!string.IsNullOrWhiteSpace(e3hrVitalsDTO.Notes))
                {
                    if (e3hrVisit.VisitCommentVisit != null && e3hrVisit.VisitCommentVisit.Count > 0)
                    {
                        var visitComment = e3hrVisit.GetLastVisitComment();
                        visitComment.VitalComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrVitalsDTO.Notes);
                    }
                    else
                    {
                        var visitComment = new VisitCommentFactory(objectContext).CreateObject();
                        visitComment.VitalComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3hrVitalsDTO.Notes);
                        visitComment.Visit = e3hrVisit;
                    }
                }

                objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR");
                // The DTO converts implicitly to the command result and carries the order UID set
                // above.
                return e3hrVitalsDTO;
            }
            catch(Exception ex)
            {
                // The returned result carries ex.Message, while the log stores the exception's
                // full ToString text, stack trace included, after the "Catch Exception: " prefix.
                validationResults.Errors.Add(new ValidationResult(ex.Message));
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3hrVitalsDTO), "Catch Exception: " + ex);
                return CommandResult.Failure<E3HRVitalsDTO>(validationResults);
            }
        }
        #endregion

        #region Add MedicationHistory/CCP
        /// <summary>
        /// Appends notes to the visit's RXComment using the same three-way rule as the referral
        /// handler. A missing patient fails through ValidationResults, while the VisitUid checks
        /// return status 400 with errorMessage. Success saves and returns the DTO without a
        /// TransmissionData row.
        /// </summary>
        public CommandResult<E3HRMedicationHistoryDTO> CreateE3HRMedicationHistory(ObjectContext objectContext, E3HRMedicationHistoryDTO e3HRMedicationHistoryDTO)
        {
            description = string.Format($"E3HR MedicationHistory");
            ValidationResults validationResults = new ValidationResults();
            try
            {
                var patient = new PatientFactory(objectContext).FindFirst("PersonUid ={0}", e3HRMedicationHistoryDTO.PatientUid);
                if (patient == null)
                {
                    var errorMsg = string.Format("Failed to find patient with patientUid={0}",
                        e3HRMedicationHistoryDTO.PatientUid);
                    validationResults.Errors.Add(new ValidationResult(errorMsg));
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRMedicationHistoryDTO), errorMsg);
                    return CommandResult.Failure<E3HRMedicationHistoryDTO>(validationResults);
                }
                // The visit is looked up together with the patient found above.
                if (string.IsNullOrWhiteSpace(e3HRMedicationHistoryDTO.VisitUid))
                {
                    errorMessage = $"VisitUid is empty";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRMedicationHistoryDTO), errorMessage);
                    return CommandResult.Failure<E3HRMedicationHistoryDTO>(errorMessage, 400);
                }
                var visit = new VisitFactory(objectContext).FindUnique("PatientUid = {0} and VisitUid = {1}", patient.PersonUid, e3HRMedicationHistoryDTO.VisitUid);
                if (visit == null)
                {
                    errorMessage = $"Could not find visit.";
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRMedicationHistoryDTO), errorMessage);
                    return CommandResult.Failure<E3HRMedicationHistoryDTO>(errorMessage, 400);
                }
                // Blank notes skip the update, but the call still saves and returns the DTO as a
                // success.
                if (!string.IsNullOrWhiteSpace(e3HRMedicationHistoryDTO.notes))
                {
                    if (visit.VisitCommentVisit != null && visit.VisitCommentVisit.Count > 0)
                    {
                        IEntityObjectList<VisitComment> ListVisitComment = null;
                        // Filter on RXComment. The matching entry with the highest DisplayOrder
                        // gets the appended text: for example, existing text "Metformin" plus
                        // notes "Stopped" becomes RTF for "Metformin\nStopped".
                        ListVisitComment = visit.VisitCommentVisit.Find("RXComment != {0}", (object[])null);
                        if (ListVisitComment != null && ListVisitComment.Count > 0)
                        {
                            ListVisitComment.Sort("DisplayOrder", SortDirection.Descending);
                            var RXComment = ListVisitComment[0];
                            RXComment.RXComment = cyviRix.Framework.RTF.RTF.Text2Rtf(cyviRix.Framework.RTF.RTF.Rtf2Text(RXComment.RXComment) + "\n" + e3HRMedicationHistoryDTO.notes);
                        }
                        else
                        {
                            // No entry matched the RXComment filter, so the last comment's
                            // RXComment is replaced outright.
                            var visitComment = visit.GetLastVisitComment();
                            visitComment.RXComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3HRMedicationHistoryDTO.notes);
                        }
                            
                    }
                    else
                    {
                        var visitComment = new VisitCommentFactory(objectContext).CreateObject();
                        visitComment.RXComment = cyviRix.Framework.RTF.RTF.Text2Rtf(e3HRMedicationHistoryDTO.notes);
                        visitComment.Visit = visit;
                    }
                }

                objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR");
                return e3HRMedicationHistoryDTO;
            }
            catch (Exception ex)
            {
                // Logging with the error rejects any pending comment change, so a failed request
                // saves only its log row.
                validationResults.Errors.Add(new ValidationResult(ex.Message));
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRMedicationHistoryDTO), "Catch Exception: " + ex);
                return CommandResult.Failure<E3HRMedicationHistoryDTO>(validationResults);
            }
        }

        /// <summary>
        /// Builds one VisitPE for the visit from GUID strings. Each reference is looked up in its
        /// list table, its Name is copied onto the row, and the context is saved at once. Lookups
        /// run template, parent system, system, symptom, description, then the optional bullet. The
        /// first missing entry throws with the button name and the GUID, and a malformed GUID
        /// string makes new Guid throw FormatException first. The VisitPE is created and linked
        /// before these lookups, so a throw leaves it pending for the caller's error log to reject.
        /// </summary>
        public void CreateVisiPE(ObjectContext objectContext, Visit _e3hrvisit, string E3HR_PE_ButtonName, string PETemplateGuid,
            string PEParentSystemGuid, string PESystemGuid, string PESymptomGuid, string PEDescriptionGuid, string RelEMKeyComponentBulletGuid,
            bool _IsPEParentSystemBilateral, bool _IsPESystemBilateral, bool _IsPESymptomBilateral, Int16 _PESystemColorID, bool _NormalFlag,
            Int32 _PEParentSystemDisplayOrder, Int32 _PESystemDisplayOrder, Int32 _PESymptomDisplayOrder, Int32 _PEDescriptionDisplayOrder,
            Boolean _CountAsBullet, Boolean _LifeLong, Boolean _IsAddendum)
        {
            VisitPE _visitPE = new VisitPEFactory(objectContext).CreateObject();
            _visitPE.Visit = _e3hrvisit;

            ListPETemplate listPETemplate = new ListPETemplateFactory(objectContext).FindUnique("PETemplateUid = {0} ", new Guid(PETemplateGuid));
            if (listPETemplate != null)
            {
                _visitPE.PETemplate = listPETemplate;
                _visitPE.PETemplateName = listPETemplate.Name;
            }
            else
            {
                throw new Exception("Could not Find PETemplate for " + E3HR_PE_ButtonName + ". Guid: " + PETemplateGuid);
            }

            ListPEParentSystem listPEParentSystem = new ListPEParentSystemFactory(objectContext).FindUnique("PEParentSystemUid = {0} ", new Guid(PEParentSystemGuid));
            if (listPEParentSystem != null)
            {
                _visitPE.PEParentSystem = listPEParentSystem;
                _visitPE.PEParentSystemName = listPEParentSystem.Name;
            }
            else
            {
                throw new Exception("Could not Find PEParentSystem for " + E3HR_PE_ButtonName + ". Guid: " + PEParentSystemGuid);
            }
            ListPESystem listPESystem = new ListPESystemFactory(objectContext).FindUnique("PESystemUid = {0} ", new Guid(PESystemGuid));
            if (listPESystem != null)
            {
                _visitPE.PESystem = listPESystem;
                _visitPE.PESystemName = listPESystem.Name;
            }
            else
            {
                throw new Exception("Could not Find PESystem for " + E3HR_PE_ButtonName + ". Guid: " + PESystemGuid);
            }

            ListPESymptom listPESymptom = new ListPESymptomFactory(objectContext).FindUnique("PESymptomUid = {0} ", new Guid(PESymptomGuid));
            if (listPESymptom != null)
            {
                _visitPE.PESymptom = listPESymptom;
                _visitPE.PESymptomName = listPESymptom.Name;
            }
            else
            {
                throw new Exception("Could not Find PESymptom for " + E3HR_PE_ButtonName + ". Guid: " + PESymptomGuid);
            }

            ListPEDescription listPEDescription = new ListPEDescriptionFactory(objectContext).FindUnique("PEDescriptionUid = {0} ", new Guid(PEDescriptionGuid));
            if (listPEDescription != null)
            {
                _visitPE.PEDescription = listPEDescription;
                _visitPE.PEDescriptionName = listPEDescription.Name;
            }
            else
            {
                throw new Exception("Could not Find PEDescription for " + E3HR_PE_ButtonName + " . Guid: " + PEDescriptionGuid);
            }

            // A blank bullet GUID, as passed by the motor-system, nevi and lower-extremity rows,
            // leaves the row without a RelEMKeyComponentBullet instead of failing.
            if ((string.IsNullOrWhiteSpace(RelEMKeyComponentBulletGuid)))
            {
                _visitPE.RelEMKeyComponentBullet = null;
            }
            else
            {
                RelEMKeyComponentBullet relEMKeyComponentBullet = new RelEMKeyComponentBulletFactory(objectContext).FindUnique("RelEMKeyComponentBulletUid = {0} ", new Guid(RelEMKeyComponentBulletGuid));
                if (relEMKeyComponentBullet != null)
                {
                    _visitPE.RelEMKeyComponentBullet = relEMKeyComponentBullet;
                }
                else
                {
                    throw new Exception("Could not Find RelEMKeyComponentBullet for " + E3HR_PE_ButtonName + ". Guid: " + RelEMKeyComponentBulletGuid);
                }
            }

            // This is an ordinal string comparison, so only this exact hyphenated form matches.
            // Among the calls in this class, only the IncreasedHairGrowthOn rows pass it.
            if (PESymptomGuid == "00000000-0000-0000-0000-000000000502")
            {
                _visitPE.Notes = "increased hair growth";
            }

            _visitPE.IsPEParentSystemBilateral = _IsPEParentSystemBilateral;
            _visitPE.IsPESystemBilateral = _IsPESystemBilateral;
            _visitPE.IsPESymptomBilateral = _IsPESymptomBilateral;
            _visitPE.PESystemColorID = _PESystemColorID;
            _visitPE.NormalFlag = _NormalFlag;
            _visitPE.PEParentSystemDisplayOrder = _PEParentSystemDisplayOrder;
            _visitPE.PESystemDisplayOrder = _PESystemDisplayOrder;
            _visitPE.PESymptomDisplayOrder = _PESymptomDisplayOrder;
            _visitPE.PEDescriptionDisplayOrder = _PEDescriptionDisplayOrder;
            // Every row gets the enum's default here, because the method has no parameter for
            // bilaterality.
            _visitPE.BilateralityValue = default(VisitPE.BilateralityValues);
            _visitPE.CountAsBullet = _CountAsBullet;
            _visitPE.LifeLong = _LifeLong;
            _visitPE.IsAddendum = _IsAddendum;
            // Local time, whereas the vitals code stamps UTC.
            _visitPE.LastModifiedDate = DateTime.Now;

            // Saving here commits each finding as soon as it is built, separately from and without
            // the audit note of the caller's final save.
            objectContext.SaveChanges(true, 30, null, null);

        }
        #endregion

        #region HistoryComment

        /// <summary>
        /// Replaces the patient's active history comment. Every comment with no InactiveDate is
        /// closed with the current local time, then a new comment dated now holds the text
        /// converted to RTF. After success, the new comment is the only one the query below would
        /// return for this patient.
        /// </summary>
        public CommandResult<E3HRHistoryCommentDTO> CreateHistoryComment(ObjectContext objectContext, E3HRHistoryCommentDTO e3HRHistoryCommentDTO)
        {
            ValidationResults validationResults = new ValidationResults();
            try
            {
                Patient patient = new PatientFactory(objectContext).FindFirst("PersonUid ={0}", e3HRHistoryCommentDTO.PatientUid);
                if (patient == null)
                {
                    var errorMsg = string.Format("Failed to find patient with patientUid={0}",
                        e3HRHistoryCommentDTO.PatientUid);
                    validationResults.Errors.Add(new ValidationResult(errorMsg));
                    // description is not assigned in this method, so this row takes the label the
                    // last other Create call on this instance set, or null on a fresh instance.
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRHistoryCommentDTO), errorMsg);
                    return CommandResult.Failure<E3HRHistoryCommentDTO>(validationResults);
                }
                // Checked after the patient lookup, so an unknown patient is reported even when
                // the comment is also blank.
                if (string.IsNullOrWhiteSpace(e3HRHistoryCommentDTO.Comment))
                {
                    var errorMsg = string.Format($"Comment is null or empty");
                    validationResults.Errors.Add(new ValidationResult(errorMsg));
                    LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRHistoryCommentDTO), errorMsg);
                    return CommandResult.Failure<E3HRHistoryCommentDTO>(validationResults);
                }
                FetchSpecification fetchSpecification = new FetchSpecification(typeof(PatientHistoryComment));
                // Only comments with no InactiveDate are fetched. Every fetched comment is then
                // closed, so the ActiveDate ordering does not change which comments end up
                // inactive.
                fetchSpecification.Qualifier = Qualifier.Format("PatientUid={0} and InactiveDate = null", patient.PersonUid);
                fetchSpecification.SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer("ActiveDate", SortDirection.Descending),
                };

                IEntityObjectList<PatientHistoryComment> patientHistoryComment = objectContext.GetObjects<PatientHistoryComment>(fetchSpecification);
                if (patientHistoryComment.Count > 0)
                {
                    foreach (PatientHistoryComment comment in patientHistoryComment)
                    {
                        if (!comment.InactiveDate.HasValue)
                        {
                            comment.InactiveDate = DateTime.Now;
                        }
                    }
                }
                PatientHistoryComment newComment = new PatientHistoryCommentFactory(objectContext).CreateObject();
                newComment.PatientUid = patient.PersonUid;
                newComment.ActiveDate = DateTime.Now;
                // The RTF conversion uses TXTextControlUtil, where the visit-comment handlers use
                // RTF.Text2Rtf.
                newComment.Comment = TXTextControlUtil.ConvertTextToRtf(e3HRHistoryCommentDTO.Comment);

                objectContext.SaveChangesWithAudit("E3HR", "Objects updated by E3HR");
                // Unlike the vitals and medication handlers, this one writes a success log row
                // after saving.
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRHistoryCommentDTO), null);
                return e3HRHistoryCommentDTO;
            }
            catch (Exception ex)
            {
                validationResults.Errors.Add(new ValidationResult(ex.Message));
                LogToTransmissionData(objectContext, description, JsonConvert.SerializeObject(e3HRHistoryCommentDTO), "Catch Exception: " + ex);
                return CommandResult.Failure<E3HRHistoryCommentDTO>(validationResults);
            }
        }
        #endregion


        //E3HR Utility methods
        #region E3HRVitals

        
        /// <summary>
        /// A method that maps Vitals
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="vital"></param>
        /// <param name="observationOrder"></param>
        /// <param name="listObservationItem"></param>

        public void MapVitals(ObjectContext objectContext, Vitals vital, ObservationOrder observationOrder, ListObservationItem listObservationItem)
        {
            // Looks up an existing value for this order and item, so sending a vital again updates
            // the first match instead of adding another value.
            var observationValueFactory = new ObservationValueFactory(objectContext);
            var observationValue = observationValueFactory.FindFirst("ObservationOrderUid = {0} and ObservationItemUid = {1}", observationOrder.ObservationOrderUid, listObservationItem.ObservationItemUid);
            // An entry with both values null clears the vital: any stored value is deleted and
            // nothing is stored. For example, {WeightInKgs, null, null} removes the order's weight
            // value.
            if (vital.MetricValue1 == null && vital.MetricValue2 == null)
            {
                if (observationValue != null)
                {
                    observationValue.Delete();
                }
                return;
            }

            // A missing value becomes 0 for the positivity check and the conversions; for example,
            // weight 70 with no MetricValue2 is converted as (70, 0).
            double metricValue1 = vital.MetricValue1.HasValue ? vital.MetricValue1.Value : 0;
            double metricValue2 = vital.MetricValue2.HasValue ? vital.MetricValue2.Value : 0;

            if (observationValue == null)
            {
                // A new value copies the order's VisitUid and the item's UID and Name, and is
                // flagged as a vital.
                observationValue = observationValueFactory.CreateObject();
                observationValue.ObservationOrderUid = observationOrder.ObservationOrderUid;
                observationValue.VisitUid = observationOrder.VisitUid;
                observationValue.ObservationItemUid = listObservationItem.ObservationItemUid;
                observationValue.Name = listObservationItem.Name;
                observationValue.IsVitals = true;
            }
            // This check runs after a new value may have been created, so a rejected entry leaves
            // that pending value for the caller's error log to reject.
            if (!IsPostiveValue(metricValue1, metricValue2))
            {
                throw new Exception("MetricValues are not positive");
            }

            switch (vital.VitalName)
            {
                case VitalName.WeightInKgs:
                    {
                        // The limit applies to the converted result and uses >, so exactly 550 kg
                        // passes and 550.1 throws. The exception text reaches the caller through
                        // CreateE3HRVitals' catch.
                        weightInKgs = MetricConversions.ConvertToMetricWeight(metricValue1, metricValue2);
                        if (weightInKgs > maxKgs)
                        {
                            throw new Exception(" Weight should not be more than " + maxKgs + " kg.");
                        }
                        observationValue.MetricValue1 = (decimal)weightInKgs;
                        break;
                    }
                case VitalName.HeightInCm:
                    {
                        // Same rule for height: the converted value may be exactly 300 cm, and
                        // anything above it throws.
                        heightInCM = MetricConversions.ConverToMetricHeight(metricValue1, metricValue2);
                        if (heightInCM > maxCM)
                        {
                            throw new Exception(" Height should not be more than " + maxCM + " CM.");
                        }
                        observationValue.MetricValue1 = (decimal)heightInCM;
                        break;
                    }
                case VitalName.Heart_Rate:
                    {
                        // Heart rate is stored as given, with no conversion and no upper limit. If
                        // only MetricValue2 was sent, .Value on the null MetricValue1 throws
                        // InvalidOperationException.
                        observationValue.MetricValue1 = (decimal)vital.MetricValue1.Value;
                        break;
                    }
                case VitalName.BloodPressure:
                    {
                        // Blood pressure needs both values. If either is null, .Value throws
                        // InvalidOperationException, even though the positivity check passed with
                        // 0 in its place.
                        observationValue.MetricValue1 = (decimal)vital.MetricValue1.Value;
                        observationValue.MetricValue2 = (decimal)vital.MetricValue2.Value;
                        break;
                    }
                default:
                    {
                        // From CreateE3HRVitals this is not reached, because its ObservationItem
                        // check lets through only the four names handled above.
                        throw new Exception("Invalid Vital: " + vital.VitalName.ToString());
                    }
            }
            // Set on every mapped value, whether it was new or already stored.
            observationValue.LastModifiedDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Method to Map Vital Body Mass Index from WeightInKgs and HeightInCm values.
        /// </summary>
        /// <param name="observationOrder"></param>
        public void MapVitalBMI(ObjectContext objectContext, ObservationOrder observationOrder)
        {
            double BMI;
            var observationValueFactory = new ObservationValueFactory(objectContext);
            // The BMI item and three values for this order are read here. The weight and height
            // items are the same ones WeightInKgs and HeightInCm map to in ObservationItem.
            var observationItem = new ListObservationItemFactory(objectContext).FindFirst("ObservationItemUid ={0}", SystemGuid.Vital_BMI);
            var observationValueBmi = observationValueFactory.FindFirst("ObservationOrderUid = {0} and ObservationItemUid = {1}", observationOrder.ObservationOrderUid, SystemGuid.Vital_BMI);
            var observationValueWeightInKg = observationValueFactory.FindFirst("ObservationOrderUid = {0} and ObservationItemUid = {1}", observationOrder.ObservationOrderUid, SystemGuid.Vital_MetricWeight);
            var observationValueHeightInCm = observationValueFactory.FindFirst("ObservationOrderUid = {0} and ObservationItemUid = {1}", observationOrder.ObservationOrderUid, SystemGuid.Vital_MetricHeight);
            // Unless the order has both weight and height, any stored BMI is deleted, so a BMI is
            // never left without the two values it is derived from.
            if (observationValueWeightInKg is null || observationValueHeightInCm is null)
            {

                if (observationValueBmi is not null)
                {
                    observationValueBmi.Delete();
                }
                return;
            }
            if (observationValueBmi is null)
            {
                // A new BMI value takes the UID and Name of the Vital_BMI item and is flagged as a
                // vital.
                observationValueBmi = observationValueFactory.CreateObject();
                observationValueBmi.ObservationOrderUid = observationOrder.ObservationOrderUid;
                observationValueBmi.VisitUid = observationOrder.VisitUid;
                observationValueBmi.ObservationItemUid = observationItem.ObservationItemUid;
                observationValueBmi.Name = observationItem.Name;
                observationValueBmi.IsVitals = true;
            }

            // BodyMassIndex takes height first and weight second. Both are read back from the
            // stored MetricValue1, which holds the converted kg and cm values from MapVitals.
            BMI = MetricConversions.BodyMassIndex((double)observationValueHeightInCm.MetricValue1, (double)observationValueWeightInKg.MetricValue1);
            // ObservationValue holds the BMI rounded to one decimal as text in the current
            // culture's format, while MetricValue1 keeps the unrounded value. For example, 24.2187
            // is shown as "24.2" and stored as 24.2187.
            observationValueBmi.ObservationValue = (Math.Round(BMI, 1)).ToString();
            observationValueBmi.MetricValue1 = (decimal)BMI;
            observationValueBmi.LastModifiedDate = DateTime.UtcNow;

        }
        /// <summary>
        /// Method to check positive value.
        /// </summary>
        /// <param name="MetricValue1"></param>
        /// <param name="MetricValue2"></param>
        public bool IsPostiveValue(double MetricValue1, double MetricValue2)
        {
            // Fails only when both values are zero or negative: (0, 0) and (-1, 0) fail, while
            // (70, 0) and (0, 5) pass, so one positive value is enough.
            if (MetricValue1 <= 0 && MetricValue2 <= 0)
            {
                return false;
            }
            return true;
        }
        #endregion

    }
}
