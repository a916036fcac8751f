/*
 * Records the results of claim-report processing in the database. It writes an eReportDetails
 * header, then eReportRows rows for single superbills or for every superbill in a submission
 * batch, and moves each superbill's status according to the row's error flag. There are two paths.
 * The ObjectContext path builds entities in sibling contexts and saves each unit on its own. The
 * SqlCommand path reads superbill, patient, provider and insurance data with raw SQL and inserts
 * the row directly. Protected fields carry state between calls: InsertReportDetails sets
 * ReportDetailUid, which the row inserts link to, and GetPayer sets sPayerName, which the SQL row
 * insert reads right after calling it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;

using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace EDI837Xmitter
{
	#region ReportParserBase
	/// <summary>
	/// Every member but the three status properties is protected, and nothing in this class assigns
	/// connectionString, sReportNumber or the count and charge strings. Whatever uses this class
	/// must set them before calling the methods that read them.
	/// </summary>
	public class ReportParserBase
	{

        #region Variables
        /// <summary>
        /// Written through only by logMessage, so every message from this class, including SQL
        /// error text, appears only when debug logging is on.
        /// </summary>
        protected log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        protected SqlConnection Connection;
        /// <summary>
        /// Used by GetPayer, GetSuperbillStatus and GetSuperbillStatusUids to open their own
        /// connections. These are separate from the connection of any SqlCommand handed to the
        /// other methods.
        /// </summary>
        protected string connectionString;
        /// <summary>
        /// Read only by GetPayer1, which passes it to GetPayer as the superbill's external id.
        /// </summary>
        protected string sSuperbillId;
        /// <summary>
        /// Set as a side effect of GetPayer to the first payer row's name, or to "" when there is
        /// none. The SQL row insert reads it right after calling GetPayer.
        /// </summary>
        protected string sPayerName;
        protected string SuperbillStatus;
        protected string sSubmissionNo;
        /// <summary>
        /// Raw report date text. FormatDate rewrites it in place, and InsertReportDetails(oc, uid)
        /// parses it, falling back to the current time.
        /// </summary>
        protected string sReportDate;
        protected string sErrorDesc;
        protected string sErrorFlag;
        protected string sErrorID;
        protected string sReportStatus;
        protected string sSuperbillNo;
        protected string sErrorMsg;
        /// <summary>
        /// Passed as the header's report number by InsertReportDetails(oc, uid).
        /// </summary>
        protected string sReportNumber;
        protected string sContent;
        protected string sContent1;
        protected string sContent2;
        /// <summary>
        /// This and the three fields after it must hold numeric text before InsertReportDetails(oc,
        /// uid) runs, because they go through int.Parse and float.Parse with no fallback.
        /// </summary>
        protected string sTotalClaims;
        protected string sRejectedClaims;
        protected string sTotalCharges;
        protected string sRejectedCharges;
        protected string SucceededPrimary = "";
        protected string SucceededSecondary = "";
        protected string RejectedPrimary = "";
        protected string RejectedSecondary = "";
        protected string FiledPrimary = "";
        protected string FiledSecondary = "";
        /// <summary>
        /// Set by InsertReportDetails or InsertReportDetailsXXX and used as the header link by both
        /// InsertReportRowsBySuperbill overloads. Until a header is inserted it is Guid.Empty.
        /// </summary>
        protected Guid ReportDetailUid;
        private string _succeeded = "";
        private string _rejected = "";
        private string _filed = "";
        protected string[] BatchErrors;
        protected bool isBatchError = false;
        protected bool b997Accepted = false;
        /// <summary>
        /// Holds the uid text of the 'Succeeded' status after GetSuperbillStatusUids runs. It is ""
        /// until then. Rejected and Filed below work the same way.
        /// </summary>
        public string Succeeded
        {
            get { return _succeeded; }
            set { _succeeded = value; }
        }
        public string Rejected
        {
            get { return _rejected; }
            set { _rejected = value; }
        }
        public string Filed
        {
            get { return _filed; }
            set { _filed = value; }
        }
        #endregion

        #region Procedures

        #region Update_Superbill_ClaimBatchDetail_Status - Create a eReportRows for the Superbill and set the superbill status to 'Filed','Rejected','Succeeded','Pending Patient Payment'
		/// <summary>
		/// Create a eReportRows for the Superbill and set the superbill status to 'Filed','Rejected','Succeeded','Pending Patient Payment'
		/// </summary>
		/// <param name="cmd">SqlCommand Object</param>
		/// <param name="SuperbillID">Superbill's ExternalId</param>
		/// <param name="sbStatusUid">Superbill status UID we are setting the Superbill's status to.</param>
		/// <param name="rptDate"></param>
		/// <param name="oc"></param>
        private void Update_Superbill_ClaimBatchDetail_Status(SqlCommand cmd, String SuperbillID, Guid sbStatusUid, DateTime rptDate, ObjectContext oc)
        {
            // Nothing is changed when either key is missing. Callers pass the superbill's
            // ExternalID here, not its uid.
            if (string.IsNullOrEmpty(SuperbillID) || sbStatusUid == Guid.Empty) return;

            // A MinValue date means no date was given, so the current time is used. The next step
            // pushes the time to the last millisecond of its second: a time at .250 seconds gets
            // 749 ms added and ends at .999, while one already at .999 gets 0 added.
            if (rptDate == DateTime.MinValue)
                rptDate = DateTime.Now;

            // Round this down/up so that it sorts purely by date.
            rptDate = rptDate.AddMilliseconds(999 - rptDate.Millisecond);

            // Every lookup and new object lives in a sibling of the caller's context. Only the
            // SaveChanges at the end of this block writes them. The caller's context is used just
            // to read the review parameter.
            using (ObjectContext subContext = oc.CreateSiblingContext())
            {
                SuperbillFactory sbFactory = new SuperbillFactory(subContext);
                // Matches on ExternalID. An unknown id ends the call quietly with nothing written.
                Superbill sb = sbFactory.FindFirst("ExternalID = {0}", SuperbillID);
                if (sb == null)
                    return;

                // When the superbill already has the target status, nothing happens at all: no
                // report row and no filed-date change.
                if (sb.SuperbillStatusUid != sbStatusUid)
                {
                    // WARNING:  This does not happen on the same context that we do other things on.
                    //           So if you retrieve something that we make here in this
                    //           function in another object, you might not see it!
                    
                    ListSuperbillStatusFactory lsbsFactory = new ListSuperbillStatusFactory(subContext);
                    // Both statuses are loaded only for their names, which go into the row comment
                    // and the log.
                    ListSuperbillStatus oldStatus = lsbsFactory.FindObject(sb.SuperbillStatusUid);
                    ListSuperbillStatus newStatus = lsbsFactory.FindObject(sbStatusUid);
                    string comment = "";

                    // Complete and Pending Patient Payment are never overwritten here. The filed
                    // dates and the report row below are still written, with a comment saying the
                    // change was refused.
                    if (sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete ||
                        sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment)
                    {
                        comment = string.Format("Superbill status is {0}.  Status will not be changed to {1}.",
                            oldStatus.Name, newStatus.Name);
                        String cmnt = string.Format("Update_Superbill_ClaimBatchDetail_Status: Updated Superbill[{0}] . Superbill status is {1}.  Status will not be changed to {2}.", SuperbillID, oldStatus.Name, newStatus.Name);
                        logMessage(cmnt);
                    }
                    else
                    {
                        // In every other status the new status uid is assigned. It is saved
                        // together with the aggregate and the report rows at the end of the block.
                        comment = string.Format("Superbill status changed from {0} to {1}.",
                            oldStatus.Name, newStatus.Name);
                        
                        sb.SuperbillStatusUid = sbStatusUid; //Superbill status UID we are setting the Superbill's status to.
                        
                        String cmnt = string.Format("Update_Superbill_ClaimBatchDetail_Status: Updated Superbill[{0}] from Superbill status of [{1}] to [{2}]", SuperbillID, oldStatus.Name, newStatus.Name);
                        logMessage(cmnt);
                    }

                    // LastFiledDate follows rptDate on every attempted change. FirstFiledDate is
                    // set only while it is null, so it keeps the date of the first attempt.
                    SuperbillAggregate agg = sb.SuperbillAggregateSuperbill;
                    if (agg != null)
                    {
                        agg.LastFiledDate = rptDate;
                        if (agg.FirstFiledDate == (NeoDate)(DateTime?)null)
                            agg.FirstFiledDate = agg.LastFiledDate;
                    }

                    // Decides whether the new row starts in the Reviewed or the New claim report
                    // status.
                    bool reviewed = ListProductParameter.GetParameterValue<bool>(oc, SystemGuid.ProductParameterInfoResponseReviewed);

                    eReportDetailsFactory reportDetailFactory = new eReportDetailsFactory(subContext);
                    // Creates its own header with a fixed report number instead of using the
                    // shared ReportDetailUid. Each status change therefore gets a separate header
                    // and row.
                    eReportDetails erptdls = reportDetailFactory.CreateObject();

                    erptdls.importDate = rptDate;
                    erptdls.reportNumber = "DralanoSvcs";
                    erptdls.messageProcessDate = rptDate;

                    // Link with eReportRows
                    eReportRowsFactory rowsFactory = new eReportRowsFactory(subContext);
                    eReportRows erptrows = rowsFactory.CreateObject();
                    ViewSuperbillInsuranceFactory viewSuperbillInsuranceFactory = new ViewSuperbillInsuranceFactory(subContext);
                    // Only the first matching insurance view row is used, and only for the carrier
                    // uid. A superbill with no match gets a row with no carrier.
                    ViewSuperbillInsurance viewSuperbillInsurance = viewSuperbillInsuranceFactory.FindFirst("SuperbillUid = {0} ", sb.SuperbillUid);

                    // Links the row to the header made just above and stores the status comment as
                    // the error description, with flag "I".
                    erptrows.eReportDetailUid = erptdls.eReportDetailUid;
                    erptrows.ClaimReportStatusUid = reviewed ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                    erptrows.superbillUid = sb.SuperbillUid;
                    erptrows.errorDescription = comment;
                    erptrows.errorFlag = "I";
                    if (viewSuperbillInsurance != null)
                        erptrows.InsuranceCarrierUid = viewSuperbillInsurance.CorporationUid;

                    // Should I crash if there are problems or let it move on silently?
                    // What if there are Optimitic Concurrency Errors or something.
                    subContext.SaveChanges(true);
                }
            }
        }
      
		#endregion
        
        #region UpdateClaimFileImage
        /// <summary>
        /// Stores claimsFile as the Data image of the eClaimFile linked to the ClaimBatch with this
        /// submission number. The lookup runs on cmd. The update runs on a new command over cmd's
        /// connection, which must already be open: Fill opens and closes a closed connection only
        /// for itself, and ExecuteNonQuery does not open one.
        /// </summary>
        protected void UpdateClaimFileImage(SqlCommand cmd, string submissionNo, string claimsFile)
        {

            // A null command or a non-integer submission number ends the call with nothing
            // written. For example "00123" goes on as 123, while "12A" stops here.
            if (cmd == null) return;

            int intSubNo = 0;
            if (!int.TryParse(submissionNo, out intSubNo)) return; // received no. is invalid no.

            Guid eClaimFileUid;
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                try
                {
                    cmd.CommandText = "SELECT cb.EClaimFileUid from ClaimBatch cb where cb.SubmissionNumber = @SubmissionNumber";
                    // The parameter is added to the caller's cmd. It is cleared after the fill and
                    // again in finally, so cmd goes back to the caller without it.
                    cmd.Parameters.Add("@SubmissionNumber", SqlDbType.Int);
                    cmd.Parameters["@SubmissionNumber"].Value = intSubNo;
                    using (DataSet ds = new PrmDataSet())
                    {
                        adapter.Fill(ds);
                        cmd.Parameters.Clear();

                        // Each of these early returns leaves the file untouched without an error:
                        // no result table, no batch with that number, or a batch with no file uid.
                        if (ds.Tables.Count <= 0) return; // we could not get data, so abort
                        if (ds.Tables[0].Rows.Count <= 0) return; // no file found from this query term (submission no.)

                        // Takes the first column of the first row. A NULL file uid reads as ""
                        // through DBNull.ToString and hits the return on the next line.
                        string val = ds.Tables[0].Rows[0][0].ToString();
                        if (string.IsNullOrEmpty(val)) return; // no file was generated for this batch of claims, so abort

                        // if we made it this far, we have data.
                        eClaimFileUid = new Guid(val);
                    }

                    // The using disposes the update command when done. The adapter's Update method
                    // is not involved, because the command is executed directly below.
                    using (adapter.UpdateCommand = new SqlCommand())
                    {
                        adapter.UpdateCommand.Connection = cmd.Connection;
                        adapter.UpdateCommand.CommandText = "Update eClaimFile "
                            + " Set Data = @fileImage "
                            + "Where eClaimFileUid = @eClaimFileUid";

                        // Encoding.ASCII turns each character into one byte and writes any
                        // character above 127 as '?'.
                        adapter.UpdateCommand.Parameters.Add("@fileImage", SqlDbType.Image).Value = Encoding.ASCII.GetBytes(claimsFile);
                        adapter.UpdateCommand.Parameters.Add("@eClaimFileUid", SqlDbType.UniqueIdentifier).Value = eClaimFileUid;
                        adapter.UpdateCommand.ExecuteNonQuery();
                        adapter.UpdateCommand.Parameters.Clear();
                    }
                }
                catch (SqlException el)
                {
                    // SQL errors are logged and rethrown. Other exceptions pass up without a log
                    // entry.
                    logMessage(el.Message);
                    throw ;
                }
                finally
                {
                    // Runs on every exit path, including the early returns, so cmd never keeps
                    // this method's parameters.
                    cmd.Parameters.Clear();
                }
            }
            
        }
        #endregion

        #region InsertReportRowsByClaim
        /// <summary>
        /// Writes a report row for every superbill included in the batch by calling the Guid
        /// overload of InsertReportRowsBySuperbill once per batch detail. Each call gets the
        /// caller's oc, so every superbill is saved in its own sibling context. If one call throws,
        /// the superbills before it stay saved.
        /// </summary>
        protected void InsertReportRowsByClaim(string submissionNo, DateTime rptDate, string flag, string desc, ObjectContext oc)
        {
            using (ObjectContext subContext = oc.CreateSiblingContext())
            {
                int subNo;
                // A non-numeric submission number ends the call with nothing written.
                if (!int.TryParse(submissionNo, out subNo)) return;

                ClaimBatchDetailFactory cbdFactory = new ClaimBatchDetailFactory(subContext);
                // Only details with IncludedInBatch true are taken. A batch with none writes
                // nothing and changes no status.
                IEntityObjectList<ClaimBatchDetail> cbds = cbdFactory.Find(
                    "ClaimBatch.SubmissionNumber = {0} AND IncludedInBatch = {1}", submissionNo, true);

                //for each ClaimBatchDetail (Superbill) in the specified ClaimBatch (Submission)
                foreach (ClaimBatchDetail cbd in cbds)
                    InsertReportRowsBySuperbill(cbd.SuperbillUid, rptDate, flag, desc, oc);
            }
        }
        #endregion

        #region InsertReportRowsBySuperbill

        /// <summary>
        /// Builds one eReportRows entity for the superbill with this uid, links it to the header in
        /// ReportDetailUid, and then moves the superbill's status by flag. InsertReportDetails must
        /// run first, or the row is linked to Guid.Empty.
        /// </summary>
        protected void InsertReportRowsBySuperbill(Guid sbUid, DateTime rptDate,
            string flag, string desc, ObjectContext oc)
        {
            using (ObjectContext subContext = oc.CreateSiblingContext())
            {
                SuperbillFactory sbFactory = new SuperbillFactory(subContext);

                // Why use a guid for the id?
                // Because the data file might have the ID jumbled due to transmission errors.
                Superbill sb = sbFactory.FindObject(sbUid);
                // An unknown uid ends the call quietly with nothing written.
                if (sb == null)
                    return;

                AccountPeriod accountPeriod = sb.CurrentAccountPeriod;
                SuperbillAggregate agg = sb.SuperbillAggregateSuperbill;

                PersonFactory personFactory = new PersonFactory(subContext);

                // Again, using these is important because sometimes the file is jumbled.  Go by GUID.
                Person provider = personFactory.FindObject(sb.ClaimingProviderUid);
                Person renderingOrSupervising = personFactory.FindObject(sb.RenderingProviderUid);
                Person patient = personFactory.FindObject(sb.PatientUid);


                // No row is written when the liability owner is unset or 0 or below. When it is
                // set, that value picks the account insurance on the next line.
                if (!agg.LiabilityOwnerNull.HasValue || agg.LiabilityOwner <= 0)
                    return;

                // Any link in the chain from account insurance to plan to insured person or
                // carrier may be missing. The fields below fall back on each null.
                AccountInsurance ai = sb.GetAccountInsurance(agg.LiabilityOwner);

                PersonInsurancePlan insurancePlan = null;
                Person insurer = null;
                Corporation insuranceCarrier = null;
                if (ai != null)
                {
                    insurancePlan = ai.PersonInsurancePlan;
                    if (insurancePlan != null)
                    {
                        insurer = insurancePlan.Person;
                        insuranceCarrier = insurancePlan.Corporation;
                    }
                }

                // Look up whether the greater system is set up to "Review" claims.
                ListProductParameterFactory productParameterFactory = new ListProductParameterFactory(subContext);
                // Only this parameter's BoolValue decides the initial status below.
                ListProductParameter reviewedProductParameter = productParameterFactory.FindObject(SystemGuid.ProductParameterInfoResponseReviewed);

                eReportRowsFactory rowsFactory = new eReportRowsFactory(subContext);
                // The new entity is saved only by the SaveChanges call after all fields are set.
                eReportRows erptrows = rowsFactory.CreateObject();

                erptrows.eReportDetailUid = this.ReportDetailUid;
                // The claiming provider uid is stored as text, and an empty uid is stored as null.
                erptrows.providerUid = sb.ClaimingProviderUid == Guid.Empty ? null : sb.ClaimingProviderUid.ToString();
                erptrows.superbillUid = sbUid;
                erptrows.patientUid = sb.PatientUid;

                // Set insured and insured name
                if (insuranceCarrier != null)
                {
                    // With a carrier, both the insured uid and the carrier uid are the carrier's
                    // corporation uid. Without one, the plan's person is the insured and no
                    // carrier is recorded.
                    erptrows.insuredUid = insuranceCarrier.CorporationUid;
                    erptrows.InsuranceCarrierUid = insuranceCarrier.CorporationUid;
                    erptrows.payerName = insuranceCarrier.Name;
                }
                else if (insurer != null)
                {
                    erptrows.insuredUid = insurer.PersonUid;
                }

                // Set provider name
                if (provider != null)
                {
                    // Null name parts become empty strings, so a provider with only a last name
                    // gets a leading space, such as " Last".
                    erptrows.providerName = (provider.FirstName ?? string.Empty) + " " + (provider.LastName ?? string.Empty);
                }

                erptrows.claimProcessDate = rptDate;
                // The account number is the superbill's ExternalID, the same key the status update
                // below looks the superbill up by.
                erptrows.patientAccountNumber = sb.ExternalID;
                erptrows.patientLastName = patient != null ? patient.LastName : null;
                erptrows.patientFirstName = patient != null ? patient.FirstName : null;

                if (insurancePlan != null)
                {
                    erptrows.insuredIDNumber = insurancePlan.PlanMemberID;
                    erptrows.insuredGroupNumber = insurancePlan.PlanGroupID;
                }

                // Sets the payer name again. With no carrier the patient is shown as the insured
                // and the payer name is blank.
                if (insuranceCarrier != null)
                {
                    erptrows.insuredLastName = insuranceCarrier.Name;
                    erptrows.payerName = insuranceCarrier.Name;
                }
                else
                {
                    erptrows.insuredLastName = patient.LastName;
                    erptrows.insuredFirstName = patient.FirstName;
                    erptrows.payerName = "";
                }

                if (renderingOrSupervising != null)
                {
                    erptrows.renderingDoctorUid = renderingOrSupervising.PersonUid.ToString();
                    erptrows.renderingPhysicianName = (renderingOrSupervising.FirstName ?? string.Empty) + " " + (renderingOrSupervising.LastName ?? string.Empty);
                }

                // The prefix is 13 characters. A 3000-character desc gives 3013 in total, which is
                // cut to 2500, keeping the first 2487 characters of desc.
                string errorDescription = "ClaimReport: " + desc;
                if (errorDescription.Length > 2500)
                    errorDescription = errorDescription.Substring(0, 2500);

                erptrows.errorDescription = errorDescription;
                erptrows.clientClaimControlNumber = null;
                erptrows.transmissionTrackingNumber = null;
                erptrows.errorFlag = flag;

                // A row starts as Reviewed only when the flag is "I", the parameter exists and its
                // BoolValue is true. A null BoolValue counts as false. Every other case starts as
                // New.
                if (reviewedProductParameter != null && flag == "I")
                    erptrows.ClaimReportStatusUid = reviewedProductParameter.BoolValueNull.GetValueOrDefault(false) ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                else
                    erptrows.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                erptrows.patientPhone = null;
                erptrows.serviceLine1FromDate = (NeoDate)(DateTime?)null;

                subContext.SaveChanges(true);

                // This status is used to send back to the client to tell the client an update did happen.
                // If they don't know it did happened (for some reason....) they may keep retransmitting the same superbill.

                if (flag == "R" || flag == "E")
                    Update_Superbill_ClaimBatchDetail_Status(null, sb.ExternalID, SystemGuid.ListSuperbillStatus_Rejected, rptDate, oc);
                else if (flag == "I" || flag == "A")
                    Update_Superbill_ClaimBatchDetail_Status(null, sb.ExternalID, SystemGuid.ListSuperbillStatus_Filed, rptDate, oc);
            }
        }

        #endregion

        #region InsertReportRowsBySuperbill
        protected void InsertReportRowsBySuperbill(SqlCommand cmdInsert, string sSuperbillID, DateTime rptDate, string flag, string desc, ObjectContext oc)
        {
            try
            {
                // A missing date becomes the current time for both the row and the status update.
                if (rptDate == DateTime.MinValue)
                    rptDate = DateTime.Now;

                // Look up whether the greater system is set up to "Review" claims.
                bool reviewed = ListProductParameter.GetParameterValue<bool>(oc, SystemGuid.ProductParameterInfoResponseReviewed);

                using (SqlDataAdapter adapter = new SqlDataAdapter())
                {
                    using (PrmDataSet eReportData = new PrmDataSet("Superbills"))
                    {
                        // Runs on cmdInsert's connection. The inner joins require a patient, a
                        // claiming and a rendering provider, and a primary account insurance. A
                        // superbill missing any of these returns no rows, so no row is inserted,
                        // but the status update at the end still runs.
                        adapter.SelectCommand = new SqlCommand();
                        adapter.SelectCommand.Connection = cmdInsert.Connection;
                        // InsuaredName is 'Last,First' when the plan belongs to a person and the
                        // corporation name when it belongs to a corporation. InsuredUid prefers
                        // the plan's person uid over the corporation uid.
                        adapter.SelectCommand.CommandText = "select sb.SuperbillUid,sb.SuperbillStatusUid,sb.ExternalID'SuperbillExternalID',sb.PatientUid ,pat.LastName as 'PatientLast', pat.FirstName as 'PatientFirst', vsbfd.ClaimingProviderUid , clmprv.LastName as 'ClaimingLast',clmprv.FirstName as 'ClaimingFirst',vsbfd.RenderingProviderUid, rendprv.LastName as 'RenderingLast', rendprv.FirstName as 'RenderingFirst', pip.PlanMemberID as 'PlanMemberID',pip.PlanGroupID as 'PlanGroupID', COALESCE(pip.PersonUid,pip.CorporationUid) as 'InsuredUid', CASE WHEN pip.CorporationUid IS NULL THEN + per.LastName + ',' + per.FirstName ELSE corp.Name END as 'InsuaredName', pip.CorporationUid from Superbill sb inner join Person pat on sb.PatientUid=pat.PersonUid inner join ViewSuperbillFinancialDetails vsbfd on vsbfd.SuperbillUid = sb.SuperbillUid inner join Person clmprv on clmprv.PersonUid=vsbfd.ClaimingProviderUid inner join Person rendprv on rendprv.PersonUid=vsbfd.RenderingProviderUid inner join AccountPeriod ap on ap.AccountUid=sb.AccountUid AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd) AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd) inner JOIN AccountInsurance ai ON ai.AccountPeriodUid = ap.AccountPeriodUid LEFT JOIN PersonInsurancePlan pip ON pip.PersonInsurancePlanUid = ai.PersonInsurancePlanUid LEFT JOIN Person per on per.Personuid=pip.PersonUid LEFT Join Corporation corp on corp.CorporationUid = pip.CorporationUid where sb.ExternalID=@SupebillID and ai.DisplayOrder=1";
                        adapter.SelectCommand.Parameters.Add("@SupebillID", SqlDbType.VarChar).Value = sSuperbillID;
                        adapter.Fill(eReportData);


                    // cmdInsert is reused for the insert, so any text and parameters left from
                    // earlier use are replaced here.
                    cmdInsert.CommandType = CommandType.Text;
                    cmdInsert.Parameters.Clear();

                    cmdInsert.CommandText = "INSERT INTO [eReportRows]"
                        + "([eReportDetailUid], [providerUid], [superbillUid],"
                        + "[patientUid], [insuredUid], [InsuranceCarrierUid], [providerName],"
                        + "[payerName], [claimProcessDate],[patientAccountNumber],"
                        + "[patientLastName], [patientFirstName],[insuredIDNumber],"
                        + "[insuredGroupNumber],[insuredLastName], [insuredFirstName],"
                        + "[renderingDoctorUid],[renderingPhysicianName], [errorDescription],"
                        + "[clientClaimControlNumber],[transmissionTrackingNumber],"
                        + "[errorFlag], [epayerUid],[ClaimReportStatusUid],[patientPhone],[serviceLine1FromDate])"
                        + "values(@eReportDetailUid,@providerUid,@superbillUid,@patientUid,@insuredUid,@InsuranceCarrierUid,@providerName,@payerName,@claimProcessDate,@patientAccountNumber,@patientLastName,@patientFirstName,@insuredIDNumber,@insuredGroupNumber,@insuredLastName,@insuredFirstName,@renderingDoctorUid,@renderingPhysicianName,@errorDescription,@clientClaimControlNumber ,@transmissionTrackingNumber,@errorFlag,@ElectronicPayerUid,@ClaimReportStatusUid,@PatientPhone,@DateOfService)";

                    // Provider, rendering doctor and payer uids are bound as VarChar and are set
                    // from the uid text. The other uid columns use UniqueIdentifier.
                    cmdInsert.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@providerUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@superbillUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@patientUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@insuredUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@InsuranceCarrierUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@providerName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@payerName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@claimProcessDate", SqlDbType.DateTime);
                    cmdInsert.Parameters.Add("@patientAccountNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@patientLastName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@patientFirstName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredIDNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredGroupNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredLastName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredFirstName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@renderingDoctorUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@renderingPhysicianName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@errorDescription", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@clientClaimControlNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@transmissionTrackingNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@errorFlag", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@ElectronicPayerUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@ClaimReportStatusUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@PatientPhone", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@DateOfService", SqlDbType.DateTime);

                    // GetPayer runs before the rows are checked. Besides returning the payer rows,
                    // it sets sPayerName, which @payerName reads further down. The payer set is
                    // disposed when this block ends.
                    using (DataSet payerData = GetPayer(eReportData, sSuperbillID))
                    {
                        // Only the first row is used. If several periods or primary insurances
                        // match, the extra rows are ignored.
                        if (eReportData.Tables.Count > 0 && eReportData.Tables[0].Rows.Count > 0)
                        {
                            // Links to the header whose uid an earlier InsertReportDetails call
                            // left in the field.
                            cmdInsert.Parameters["@eReportDetailUid"].Value = ReportDetailUid;

                            // Each NULL source column is stored as NULL, not as an empty string.
                            if (eReportData.Tables[0].Rows[0]["ClaimingProviderUid"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@providerUid"].Value = eReportData.Tables[0].Rows[0]["ClaimingProviderUid"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@providerUid"].Value = System.DBNull.Value;
                            }
                            if (eReportData.Tables[0].Rows[0]["SuperbillUid"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@superbillUid"].Value = new Guid(eReportData.Tables[0].Rows[0]["SuperbillUid"].ToString());
                            }
                            else
                            {
                                cmdInsert.Parameters["@superbillUid"].Value = System.DBNull.Value;
                            }
                            if (eReportData.Tables[0].Rows[0]["PatientUid"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@patientUid"].Value = new Guid(eReportData.Tables[0].Rows[0]["PatientUid"].ToString());
                            }
                            else
                            {
                                cmdInsert.Parameters["@patientUid"].Value = System.DBNull.Value;
                            }
                            // For a corporation-backed plan the patient is recorded as the
                            // insured. Otherwise InsuredUid is used, which is then the plan's
                            // person uid or NULL.
                            if (eReportData.Tables[0].Rows[0]["CorporationUid"] != System.DBNull.Value)
                            {
                                if (eReportData.Tables[0].Rows[0]["PatientUid"] != System.DBNull.Value)
                                {
                                    cmdInsert.Parameters["@insuredUid"].Value = new Guid(eReportData.Tables[0].Rows[0]["PatientUid"].ToString());
                                }
                                else
                                {
                                    cmdInsert.Parameters["@insuredUid"].Value = System.DBNull.Value;
                                }
                            }
                            else
                            {
                                if (eReportData.Tables[0].Rows[0]["InsuredUid"] != System.DBNull.Value)
                                {
                                    cmdInsert.Parameters["@insuredUid"].Value = new Guid(eReportData.Tables[0].Rows[0]["InsuredUid"].ToString());
                                }
                                else
                                {
                                    cmdInsert.Parameters["@insuredUid"].Value = System.DBNull.Value;
                                }
                            }

                            // The carrier comes from the payer lookup at the rank
                            // GetSuperbillStatus reports. This can be secondary or tertiary, while
                            // the insured fields above always use the primary coverage.
                            if (payerData.Tables.Count > 0 && payerData.Tables[0].Rows.Count > 0 && payerData.Tables[0].Rows[0]["CorporationUid"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@InsuranceCarrierUid"].Value = new Guid(payerData.Tables[0].Rows[0]["CorporationUid"].ToString());
                            }
                            else
                            {
                                cmdInsert.Parameters["@InsuranceCarrierUid"].Value = System.DBNull.Value;
                            }
                            // DBNull parts read as "", so when both name parts are missing the
                            // trimmed name is empty and NULL is stored.
                            string eProvName = eReportData.Tables[0].Rows[0]["ClaimingFirst"].ToString() + " " + eReportData.Tables[0].Rows[0]["ClaimingLast"].ToString();
                            if (eProvName.Trim() != "")
                            {
                                cmdInsert.Parameters["@providerName"].Value = eProvName.Trim();
                            }
                            else
                            {
                                cmdInsert.Parameters["@providerName"].Value = System.DBNull.Value;
                            }
                            // Holds "" when GetPayer found no carrier-backed payer.
                            cmdInsert.Parameters["@payerName"].Value = sPayerName.Trim();
                            if (rptDate == DateTime.MinValue)
                            {
                                cmdInsert.Parameters["@claimProcessDate"].Value = System.DateTime.Now.ToString();
                            }
                            else
                            {
                                // The date goes in as text for the server to convert into the
                                // DateTime column.
                                cmdInsert.Parameters["@claimProcessDate"].Value = rptDate.ToString();
                            }
                            // ExternalID doubles as the patient account number, matching the Guid
                            // overload.
                            cmdInsert.Parameters["@patientAccountNumber"].Value = eReportData.Tables[0].Rows[0]["SuperbillExternalID"].ToString();
                            if (eReportData.Tables[0].Rows[0]["PatientLast"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@patientLastName"].Value = eReportData.Tables[0].Rows[0]["PatientLast"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@patientLastName"].Value = System.DBNull.Value;
                            }
                            if (eReportData.Tables[0].Rows[0]["PatientFirst"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@patientFirstName"].Value = eReportData.Tables[0].Rows[0]["PatientFirst"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@patientFirstName"].Value = System.DBNull.Value;
                            }
                            if (eReportData.Tables[0].Rows[0]["PlanMemberID"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@insuredIDNumber"].Value = eReportData.Tables[0].Rows[0]["PlanMemberID"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@insuredIDNumber"].Value = System.DBNull.Value;
                            }
                            if (eReportData.Tables[0].Rows[0]["PlanGroupID"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@insuredGroupNumber"].Value = eReportData.Tables[0].Rows[0]["PlanGroupID"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@insuredGroupNumber"].Value = System.DBNull.Value;
                            }
                            // The SQL builds the name as Last + ',' + First for person insureds,
                            // and uses the corporation name otherwise. Only the first two
                            // comma-separated parts are used. A name without a comma fills the
                            // first part and leaves the second empty.
                            string[] arrInsuredName = new string[2];
                            // For example, "Doe,Jane" gives last name "Doe" and first name "Jane",
                            // and "Acme Health" gives last name "Acme Health" and an empty first
                            // name. A NULL name reads as "" and fills both parts with empty
                            // strings.
                            if (eReportData.Tables[0].Rows[0]["InsuaredName"].ToString().IndexOf(",") != -1)
                            {
                                arrInsuredName = eReportData.Tables[0].Rows[0]["InsuaredName"].ToString().Split(',');
                            }
                            else
                            {
                                arrInsuredName[0] = eReportData.Tables[0].Rows[0]["InsuaredName"].ToString();
                                arrInsuredName[1] = "";
                            }
                            cmdInsert.Parameters["@insuredLastName"].Value = arrInsuredName[0];
                            cmdInsert.Parameters["@insuredFirstName"].Value = arrInsuredName[1];
                            if (eReportData.Tables[0].Rows[0]["RenderingProviderUid"] != System.DBNull.Value)
                            {
                                cmdInsert.Parameters["@renderingDoctorUid"].Value = eReportData.Tables[0].Rows[0]["RenderingProviderUid"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@renderingDoctorUid"].Value = System.DBNull.Value;
                            }
                            string renderingName = eReportData.Tables[0].Rows[0]["RenderingFirst"].ToString() + " " + eReportData.Tables[0].Rows[0]["RenderingLast"].ToString();
                            if (renderingName.Trim() != "")
                            {
                                cmdInsert.Parameters["@renderingPhysicianName"].Value = renderingName.Trim();
                            }
                            else
                            {
                                cmdInsert.Parameters["@renderingPhysicianName"].Value = System.DBNull.Value;
                            }
                            // A 3000-character desc plus the 13-character prefix is 3013
                            // characters, cut here to the first 2500.
                            string errorDescription = "ClaimReport: " + desc;
                            //Inorder to save in the database, the maximumu charcters allowed is 2500.
                            if (errorDescription.Length > 2500)
                            {
                                errorDescription = errorDescription.Substring(0, 2500);
                            }
                            cmdInsert.Parameters["@errorDescription"].Value = errorDescription;
                            cmdInsert.Parameters["@clientClaimControlNumber"].Value = System.DBNull.Value;
                            cmdInsert.Parameters["@transmissionTrackingNumber"].Value = System.DBNull.Value;
                            cmdInsert.Parameters["@errorFlag"].Value = flag;
                            // The electronic payer column gets the same corporation uid as the
                            // carrier, as text. It is NULL when the payer lookup found nothing.
                            if (payerData.Tables.Count > 0 && payerData.Tables[0].Rows.Count > 0 && payerData.Tables[0].Rows[0]["CorporationUid"].ToString() != "")
                            {
                                cmdInsert.Parameters["@ElectronicPayerUid"].Value = payerData.Tables[0].Rows[0]["CorporationUid"].ToString();
                            }
                            else
                            {
                                cmdInsert.Parameters["@ElectronicPayerUid"].Value = System.DBNull.Value;
                            }
                            // Only informational rows can start as Reviewed. Every other flag
                            // starts as New.
                            if (flag == "I")
                            {
                                cmdInsert.Parameters["@ClaimReportStatusUid"].Value = reviewed ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                            }
                            else
                                cmdInsert.Parameters["@ClaimReportStatusUid"].Value = SystemGuid.ClaimReportStatusNewUid;
                            cmdInsert.Parameters["@PatientPhone"].Value = System.DBNull.Value;
                            cmdInsert.Parameters["@DateOfService"].Value = System.DBNull.Value;
                                // The insert runs only when the superbill query returned a row.
                                cmdInsert.ExecuteNonQuery();
                        }
                        // Cleared whether or not a row was inserted, so cmdInsert is left without
                        // parameters for its next use.
                        cmdInsert.Parameters.Clear();
                        switch (flag)
                        {
                            case "R":
                            case "E":
                                Update_Superbill_ClaimBatchDetail_Status(cmdInsert, sSuperbillID, SystemGuid.ListSuperbillStatus_Rejected, rptDate, oc);

                                break;
                            case "I":
                            case "A":
                                Update_Superbill_ClaimBatchDetail_Status(cmdInsert, sSuperbillID, SystemGuid.ListSuperbillStatus_Succeeded, rptDate, oc);
                                break;
                        }

                        }

                    }

                    }//using bracket

                }


            catch (SqlException el)
            {
                // SQL errors are logged and rethrown. Other exceptions pass up unlogged.
                logMessage(el.Message);
                throw;
            }

        }
        #endregion

        #region GetPayer
        /// <summary>
        /// Same as GetPayer, but uses the sSuperbillId field as the external id.
        /// </summary>
        protected PrmDataSet GetPayer1(DataSet dsSuperbill)
        {
            return GetPayer(dsSuperbill, sSuperbillId);
        }

        /// <summary>
        /// Finds the insurance carrier corporation for a superbill's coverage at one rank and
        /// returns it as a new data set that the caller must dispose. It also sets sPayerName from
        /// the first row, or to "" when there is no row.
        /// </summary>
        protected PrmDataSet GetPayer(DataSet dsSuperbill, string superbillID)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                // Uses its own connection from connectionString. Fill opens and closes it, so no
                // open connection is needed.
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (adapter.SelectCommand = new SqlCommand())
                    {
                    adapter.SelectCommand.Connection = conn;
                    // The four OR branches together accept a period whose effective date is on or
                    // before the service end date and whose expiration date is on or after it,
                    // with a null date counting as unbounded. Only plans with an insurance carrier
                    // return rows.
                    adapter.SelectCommand.CommandText = @"select corp.Corporationuid,corp.Name
                        from Superbill sb 
                        inner join Account ac on sb.AccountUid=ac.AccountUid
                        inner join AccountPeriod ap on ac.AccountUid=ap.AccountUid
	                       AND ((ap.effectiveDate IS NOT NULL AND ap.ExpirationDate IS NULL AND ap.effectiveDate <= sb.serviceDateEnd) OR 
				                (ap.effectiveDate IS NULL AND ap.ExpirationDate IS NOT NULL AND ap.expirationDate >= sb.serviceDateEnd) OR
				                (ap.effectiveDate IS NOT NULL AND ap.ExpirationDate IS NOT NULL AND ap.effectiveDate <= sb.serviceDateEnd AND ap.expirationDate >= sb.serviceDateEnd) OR
				                (ap.effectiveDate IS NULL AND ap.ExpirationDate IS NULL) )
                        inner join AccountInsurance ai on ai.AccountperiodUid=ap.AccountPeriodUid
                        inner join PersonInsurancePlan pip on pip.PersonInsurancePlanUid=ai.PersonInsurancePlanUid
                        inner join InsurancePlan ip on ip.InsurancePlanUid=pip.InsurancePlanUid
                        inner join InsuranceCarrier ic on ic.CorporationUid=ip.InsuranceCarrierUid
                        inner join Corporation corp on corp.CorporationUid=ic.CorporationUid
                        where sb.ExternalID=@SuperbillId and ai.DisplayOrder=@DisplayOrder";

                    adapter.SelectCommand.Parameters.Add("@SuperbillId", SqlDbType.VarChar);
                    adapter.SelectCommand.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                    adapter.SelectCommand.Parameters["@SuperbillId"].Value = superbillID;
                    // When the superbill row has a status, the rank comes from GetSuperbillStatus.
                    // That method always returns one of the three labels, so the rank is always 1,
                    // 2 or 3. For example, a current carrier of 2 gives "Secondary" and then rank
                    // 2. Without a status the rank is 1.
                    if (dsSuperbill.Tables.Count > 0 && dsSuperbill.Tables[0].Rows.Count > 0
                        && dsSuperbill.Tables[0].Rows[0]["SuperbillStatusUid"] != System.DBNull.Value)
                    {
                        string statusName = GetSuperbillStatus(superbillID);

                        if (statusName == "Primary")
                        {
                            adapter.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                        }
                        else if (statusName == "Secondary")
                        {
                            adapter.SelectCommand.Parameters["@DisplayOrder"].Value = 2;
                        }
                        else if (statusName == "Tertiary")
                        {
                            adapter.SelectCommand.Parameters["@DisplayOrder"].Value = 3;
                        }

                    }
                    else
                    {
                        adapter.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                    }

                    // Only the first row's name is kept in sPayerName. All rows are returned.
                    PrmDataSet ds = new PrmDataSet("Payer");
                    adapter.Fill(ds);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        sPayerName = ds.Tables[0].Rows[0]["Name"].ToString();
                    }
                    else
                    {
                        sPayerName = "";
                    }
                    return ds;
                    }
                }
            }
        }
        #endregion

        #region InsertReportDetails
        /// <summary>
        /// InsertReportDetails - A function to insert data into Parent Table
        /// </summary>
        protected void InsertReportDetails(ObjectContext oc, Guid erptfileUid, DateTime reportDate, string reportNumber, float totalCharges, float rejectedCharges, int totalClaims, int rejectedClaims)
        {
            // Creates the report header in a sibling context and saves it at once. This must come
            // before any row insert, because the rows link to the uid it records.
            using (ObjectContext subContext = oc.CreateSiblingContext())
            {
                eReportDetailsFactory eRptdlsFactory = new eReportDetailsFactory(subContext);
                eReportDetails erptdls = eRptdlsFactory.CreateObject();

                // The uid is taken from the new entity before saving. If the save throws, the
                // field still holds the uid of the unsaved header.
                ReportDetailUid = erptdls.eReportDetailUid;
                erptdls.importDate = reportDate;
                erptdls.messageProcessDate = reportDate;
                erptdls.reportNumber = reportNumber;
                // An empty file uid leaves the header's file link unset.
                if (erptfileUid != Guid.Empty)
                {
                    erptdls.eReportFileUid = erptfileUid;
                }
                // Each float is converted to decimal before subtracting. For example, charges of
                // 1500.5 with 200.25 rejected give 1300.25 accepted, and 10 claims with 3 rejected
                // give 7 accepted.
                erptdls.totalCharge = (decimal)totalCharges;
                erptdls.totalClaims = totalClaims;
                erptdls.acceptedCharges = (decimal)totalCharges - (decimal)rejectedCharges;
                erptdls.acceptedClaims = totalClaims - rejectedClaims;

                subContext.SaveChanges(true);
            }
        }

        /// <summary>
        /// Builds the header from the parsed report fields. An unparseable sReportDate falls back
        /// to the current time, so FormatDate should run first to put it in a parseable form. The
        /// count and charge strings throw on null or non-numeric text.
        /// </summary>
        protected void InsertReportDetails(ObjectContext oc, Guid erptfileUid)
        {
            DateTime dt;
            if (!DateTime.TryParse(sReportDate, out dt))
                dt = DateTime.Now;

            InsertReportDetails(oc, erptfileUid, dt, sReportNumber, float.Parse(sTotalCharges), float.Parse(sRejectedCharges), int.Parse(sTotalClaims), int.Parse(sRejectedClaims));
        }

        /// <summary>
        /// Writes the same header with raw SQL through cmd on its existing connection. The new uid
        /// is stored in ReportDetailUid before the insert runs.
        /// </summary>
        protected void InsertReportDetailsXXX(SqlCommand cmd, Guid erptfileUid, DateTime reportDate, string reportNumber, float totalCharges, float rejectedCharges, int totalClaims, int rejectedClaims)
        {
            try
            {
                
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Clear();

                cmd.CommandText = "insert into eReportDetails ("
                + "eReportDetailUid,importDate,messageProcessDate,reportNumber,"
                + "eReportFileUid,[totalCharge],[totalClaims],"
                + "[acceptedCharges],[acceptedClaims]) values("
                + "@eReportDetailUid,@importDate,@messageProcessDate,@reportNumber,"
                + "@eReportFileUid,@totalCharge,@totalClaims,"
                + "@acceptedCharges,@acceptedClaims)";

                cmd.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add("@importDate", SqlDbType.DateTime);
                cmd.Parameters.Add("@messageProcessDate", SqlDbType.DateTime);
                cmd.Parameters.Add("@reportNumber", SqlDbType.VarChar);
                cmd.Parameters.Add("@eReportFileUid", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add("@totalCharge", SqlDbType.Money);
                cmd.Parameters.Add("@totalClaims", SqlDbType.Int);
                cmd.Parameters.Add("@acceptedCharges", SqlDbType.Money);
                cmd.Parameters.Add("@acceptedClaims", SqlDbType.Int);

                // Assigned before execution, so the field changes even when the insert fails.
                ReportDetailUid = Guid.NewGuid();
                cmd.Parameters["@eReportDetailUid"].Value = ReportDetailUid;
                cmd.Parameters["@importDate"].Value = reportDate;
                cmd.Parameters["@messageProcessDate"].Value = reportDate.ToString();
                cmd.Parameters["@reportNumber"].Value = reportNumber;
                // An empty file uid is stored as NULL.
                if (erptfileUid == Guid.Empty)
                {
                    cmd.Parameters["@eReportFileUid"].Value = System.DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@eReportFileUid"].Value = erptfileUid;
                }
                cmd.Parameters["@totalCharge"].Value = totalCharges;
                cmd.Parameters["@totalClaims"].Value = totalClaims;
                // The subtraction is done in float and then bound as Money. For example, 100 total
                // and 40 rejected give 60 accepted.
                cmd.Parameters["@acceptedCharges"].Value = (totalCharges - rejectedCharges);
                cmd.Parameters["@acceptedClaims"].Value = (totalClaims - rejectedClaims);

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown, so the caller gets no signal that the
                // header was not written. The finally clears the parameters in both cases.
                logMessage(ex.Message);
            }
            finally
            {
                cmd.Parameters.Clear();
            }
            return;
        }
        #endregion

        #region GetSuperbillStatus
        /// <summary>
        /// Despite its name, returns the coverage rank label ("Primary", "Secondary" or "Tertiary")
        /// of the superbill's current carrier. The result is always one of these three, with
        /// "Primary" as the default.
        /// </summary>
        protected string GetSuperbillStatus(string superbillID)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // A row is returned only while the superbill's status is Filed, Succeeded or
                    // Rejected. In any other status the answer is "Primary".
                    cmd.CommandText = "SELECT  vscl.CurrentCarrier FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid "
                                    + " INNER JOIN ViewSuperbillCurrentLiabilityOwnerAndCarrier vscl on vscl.SuperbillUid=sb.SuperbillUid "
                                    + " WHERE sb.ExternalID=@ExternalID AND (Name = 'Filed' OR Name = 'Succeeded' OR Name = 'Rejected')";

                    cmd.Parameters.Add("@ExternalID", SqlDbType.VarChar, 50);
                    cmd.Parameters["@ExternalID"].Value = superbillID;

                    // ExecuteScalar returns null when there are no rows. A NULL carrier value
                    // arrives as DBNull, reads as "", and falls through to "Primary".
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // For example "2" maps to "Secondary". Any value other than 1, 2 or 3 maps
                        // to "Primary".
                        if (result.ToString() == "1")
                            return "Primary";
                        else if (result.ToString() == "2")
                            return "Secondary";
                        else if (result.ToString() == "3")
                            return "Tertiary";
                        else
                            return "Primary";
                    }
                    else
                        return "Primary";
                }
            }
        }
        #endregion

        #region FormatDate
        /// <summary>
        /// Rewrites sReportDate from six date digits, a space and four time digits into a dashed
        /// date with a colon-separated time. The first two digits get "20" in front as the year,
        /// and ":00" is added for seconds.
        /// </summary>
        protected void FormatDate()
        {
            // The pattern is not anchored, so the digits may sit anywhere in the text. The result
            // is built from the first match only.
            Regex r = new Regex(@"(\d{2})(\d{2})(\d{2})\s(\d{2})(\d{2})");
            string Input = sReportDate;
            // Text that does not match is left unchanged. A null sReportDate makes IsMatch throw.
            if (r.IsMatch(Input))
            {
                // Groups 1 to 3 become year, month and day. Groups 4 and 5 become hour and minute.
                sReportDate = "20" + r.Match(Input).Groups[1].ToString() + "-";
                sReportDate = sReportDate + r.Match(Input).Groups[2].ToString() + "-";
                sReportDate = sReportDate + r.Match(Input).Groups[3].ToString() + " ";
                sReportDate = sReportDate + r.Match(Input).Groups[4].ToString() + ":";
                sReportDate = sReportDate + r.Match(Input).Groups[5].ToString() + ":00";
            }
        }
        #endregion

        #region GetSuperbillStatusUids
        /// <summary>
        /// Fills Succeeded, Rejected and Filed with the uid text of the statuses with those names,
        /// using its own connection. A name not found leaves its property as it was.
        /// </summary>
        protected void GetSuperbillStatusUids()
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(@"select SuperbillStatusUid, Name from ListSuperbillStatus where  Name in ('Rejected','Succeeded','Filed')", conn))
                {
                    using (DataSet ds = new PrmDataSet("SuperbillStatus"))
                    {
                        adapter.Fill(ds);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {

                            // The match is on exact status name. If two rows share a name, the
                            // later row wins.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                if (ds.Tables[0].Rows[i][1].ToString() == "Succeeded")
                                {
                                    Succeeded = ds.Tables[0].Rows[i][0].ToString();
                                }
                                else if (ds.Tables[0].Rows[i][1].ToString() == "Rejected")
                                {
                                    Rejected = ds.Tables[0].Rows[i][0].ToString();
                                }
                                else if (ds.Tables[0].Rows[i][1].ToString() == "Filed")
                                {
                                    Filed = ds.Tables[0].Rows[i][0].ToString();
                                }
                            }
                        }
                        // Logs all three values, including ones still empty, so a missing status
                        // shows up in the debug log.
                        logMessage("Rejected :" + Rejected);
                        logMessage("Succeeded :" + Succeeded);
                        logMessage("Filed :" + Filed);
                    }
                }
            }
        }

         #endregion
        #region logMessage
        /// <summary>
        /// Messages are written only when debug logging is enabled. Otherwise they are dropped.
        /// </summary>
        protected void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }
        #endregion

        #endregion
    }
	#endregion
}
