using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace EDI837Creator
{
    /// <summary>
    /// Scrubs superbills before they are claimed: each is checked against its current payer, the payer's scrub
    /// profile and the claim format options; the errors are written as "Scrub" report rows. As a service task it
    /// takes { Guid[] superbills, SystemGuid.Scrub_Claims or Scrub_Superbills } and returns
    /// { "scrubSuperbills": superbill uid -> error count } for the superbills that failed.
    /// </summary>
    public class ScrubSuperbills : IServiceTask
    {
        public const string HospitalizedFromRule = "Hospitalized from date required for inpatient claims with POS 21, 51, 61.";
        private static readonly string[] InpatientSiteTypes = { "21", "51", "61" };
        // Provider secondary IDs the claim adapters write when the scrub profile asks for them.
        private static readonly string[] ProviderIdOptions = { "Billing Provider", "Rendering Provider", "Referring Provider", "Practice/Group" };

        private class ScrubError
        {
            public Guid SuperbillUid, PatientUid, CarrierUid, RejectedStatusUid;
            public string Type, Message;
        }

        private readonly List<ScrubError> errors = new List<ScrubError>();
        private int savedErrors;
        private int done, total;
        protected Guid currentUser = Guid.Empty;

        public bool Cancel { get; set; }

        public string StatusMessage { get { return string.Format("Scrubbed {0} of {1} superbills", done, total); } }

        public int StatusPercentComplete { get { return total == 0 ? 0 : done * 100 / total; } }

        public virtual object Start(object[] parameters, IContext[] contexts)
        {
            DBContext dbContext = null;
            foreach (IContext item in contexts)
            {
                if (item is DBContext && dbContext == null)
                    dbContext = (DBContext)item;
                else if (item is ClientRuntimeContext && currentUser == Guid.Empty)
                    currentUser = ((ClientRuntimeContext)item).User.UserGuid;
            }
            if (dbContext == null)
                throw new Exception("ScrubSuperbills: Started without DBContext");

            ScrubAsync((Guid[])parameters[0], (Guid)parameters[parameters.Length - 1], Guid.Empty, dbContext).Wait();
            using (ObjectContext oc = dbContext.GetObjectContext("ScrubSuperbills", true, null))
                SaveErrors(oc, null, true);
            return scrubErrorSuperbills();
        }

        /// <summary>
        /// Scrubs one superbill of a claim batch in the batch's context and returns its error count (0: the claim
        /// may go in the batch). The errors are added to the context under the claim batch; the caller saves it.
        /// With updateStatus a failing superbill is set to Queued_Rejected.
        /// </summary>
        public int ScrubSuperbillClaim(Guid superbillUid, Guid claimBatchUid, ObjectContext context, bool updateStatus)
        {
            Superbill sb = new SuperbillFactory(context).FindObject(superbillUid);
            if (sb == null)
                return 0;
            int count = ScrubSuperbill(sb, Guid.Empty, context, updateStatus ? SystemGuid.ListSuperbillStatus_Queued_Rejected : Guid.Empty);
            SaveErrors(context, claimBatchUid, false);
            return count;
        }

        /// <summary>
        /// Scrubs the superbills on a worker thread. scrubType Scrub_Superbills marks failing superbills
        /// Failed_Validation, any other Queued_Rejected. claimFormatUid, when it names a claim format, is used
        /// instead of each payer's own.
        /// </summary>
        public Task ScrubAsync(Guid[] superbills, Guid scrubType, Guid claimFormatUid, DBContext dbContext)
        {
            Guid rejectedStatusUid = scrubType == SystemGuid.Scrub_Superbills ? SystemGuid.ListSuperbillStatus_Failed_Validation : SystemGuid.ListSuperbillStatus_Queued_Rejected;
            return Task.Run(() =>
            {
                total = superbills.Length;
                done = 0;
                using (ObjectContext oc = dbContext.GetObjectContext("ScrubSuperbills", true, null))
                {
                    SuperbillFactory factory = new SuperbillFactory(oc);
                    foreach (Guid superbillUid in superbills)
                    {
                        if (Cancel)
                            break;
                        done++;
                        // The paper claim screens put Guid.Empty first.
                        Superbill sb = superbillUid == Guid.Empty ? null : factory.FindObject(superbillUid);
                        if (sb != null)
                            ScrubSuperbill(sb, claimFormatUid, oc, rejectedStatusUid);
                    }
                }
            });
        }

        /// <summary>Returns the number of errors ("E") found on the superbill.</summary>
        protected virtual int ScrubSuperbill(Superbill sb, Guid claimFormatUid, ObjectContext oc, Guid rejectedStatusUid)
        {
            int? carrierOrder = sb.CurrentCarrier;
            AccountInsurance acctIns = carrierOrder.HasValue ? sb.GetAccountInsurance(carrierOrder.Value) : null;
            PersonInsurancePlan plan = acctIns == null ? null : acctIns.PersonInsurancePlan;
            InsuranceCarrier carrier = plan == null ? null : new InsuranceCarrierFactory(oc).FindFirst("CorporationUid = {0}", plan.CorporationUid);
            if (carrier == null)
            {
                addError(sb, "E", "Insurance Carrier can not be blank", acctIns, rejectedStatusUid);
                return CountErrors(sb.SuperbillUid);
            }
            validate(2, 80, "AN", plan.PlanMemberID, sb, "Insured ID", acctIns, rejectedStatusUid);

            XmlDocument scrubXml = new XmlDocument();
            if (carrier.ScrubProfile != null)
                scrubXml.LoadXml(carrier.ScrubProfile.ToXML());

            if (new ListClaimFormatFactory(oc).FindFirst("ClaimFormatUid = {0}", claimFormatUid) == null)
                claimFormatUid = sb.ClaimPaper ? carrier.PaperClaimFormatUid : carrier.ElectronicClaimFormatUid;

            List<SuperbillProcedure> procedures = sb.SuperbillProcedureSuperbill.Where(p => !p.IsVoid && !p.DontClaim).ToList();
            if (procedures.Count == 0)
                addError(sb, "E", "Superbill has no procedures to claim", acctIns, rejectedStatusUid);
            if (!XML837Adapter.scrubError(scrubXml, "Allow zero dollar fees", "1"))
            {
                foreach (SuperbillProcedure procedure in procedures.Where(p => p.TotalCharge == 0))
                    addError(sb, "E", "Procedure " + (procedure.Procedure == null ? "" : procedure.Procedure.Code) + " has a zero charge", acctIns, rejectedStatusUid);
            }
            if (!sb.SuperbillDiagnosisSuperbill.Any())
                addError(sb, "E", "Superbill has no diagnosis", acctIns, rejectedStatusUid);

            ListServiceSite site = sb.ServiceSite;
            string siteType = site == null || site.ServiceSiteType == null ? null : site.ServiceSiteType.ANSICode;
            if (InpatientSiteTypes.Contains(siteType) && !sb.HospitalizationStartDate.HasValue && XML837Adapter.scrubError(scrubXml, HospitalizedFromRule, "1"))
                addError(sb, "E", HospitalizedFromRule, acctIns, rejectedStatusUid);

            foreach (string option in ProviderIdOptions)
            {
                Guid providerUid = option == "Rendering Provider" ? sb.RenderingProviderUid : option == "Referring Provider" ? sb.ReferringProviderUid : sb.ClaimingProviderUid;
                if (providerUid == Guid.Empty)
                    continue;
                if (XML837Adapter.scrubError(scrubXml, option + " ID Type", "1") || XML837Adapter.scrubError(scrubXml, option + " ID", "1"))
                {
                    checkForSecondaryID(sb, providerUid, sb.FinancialCenterUid, option + " ID Type", claimFormatUid, false, oc, acctIns, rejectedStatusUid);
                    checkForSecondaryID(sb, providerUid, sb.FinancialCenterUid, option + " ID", claimFormatUid, false, oc, acctIns, rejectedStatusUid);
                }
            }
            return CountErrors(sb.SuperbillUid);
        }

        /// <summary>
        /// Returns the value of a claim format option for the provider and financial center: its value type's
        /// value (the provider's, else one for any provider), else its fixed value. A blank result is an error
        /// unless checkPrimary.
        /// </summary>
        protected virtual string checkForSecondaryID(Superbill sb, Guid providerGuid, Guid financialCenterGuid, string claimFormatOptionType, Guid claimFormatGuid, bool checkPrimary, ObjectContext oc2, AccountInsurance AcctIns, Guid RejectedStatusUid)
        {
            ListClaimFormat lcf = new ListClaimFormatFactory(oc2).FindFirst("ClaimFormatUid = {0}", claimFormatGuid);
            IEntityObjectList<ListClaimFormatOptionType> claimOptions = new ListClaimFormatOptionTypeFactory(oc2).Find("Name = {0}", claimFormatOptionType);
            ListClaimFormatOptionType claimOption = claimOptions.Count > 1 && lcf != null ? claimOptions.FindFirst("ClaimFormatTypeUid = {0}", lcf.ClaimFormatTypeUid)
                : claimOptions.Count > 0 ? claimOptions[0] : null;
            ClaimFormatOption cfo = claimOption == null ? null
                : new ClaimFormatOptionFactory(oc2).FindFirst("ClaimFormatUid = {0} AND ClaimFormatOptionTypeUid = {1}", claimFormatGuid, claimOption.ClaimFormatOptionTypeUid);

            string value = null;
            if (cfo != null && !cfo.IsDBNullValue("ClaimFormatValueTypeUid"))
            {
                foreach (ClaimFormatValue cfv in new ClaimFormatValueFactory(oc2).Find("ClaimFormatValueTypeUid = {0} AND (FinancialCenterUid = {1} OR FinancialCenterUid = NULL)", cfo.ClaimFormatValueTypeUid, financialCenterGuid))
                {
                    if (cfv.ProviderUid == providerGuid)
                    {
                        value = cfv.Value;
                        break;
                    }
                    if (cfv.IsDBNullValue("ProviderUid") && value == null)
                        value = cfv.Value;
                }
            }
            else if (cfo != null && !cfo.IsDBNullValue("FixedValue"))
                value = cfo.FixedValue;

            if (string.IsNullOrEmpty(value))
            {
                if (!checkPrimary)
                    addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);
                return "";
            }
            bool isType = claimFormatOptionType.EndsWith("Type");
            validate(isType ? 1 : 2, isType ? 2 : 80, "AN", value, sb, claimFormatOptionType, AcctIns, RejectedStatusUid);
            return value;
        }

        /// <summary>
        /// Records an error ("E") or warning ("W") of the superbill. An error sets the superbill to
        /// RejectedStatusUid (when not empty) as the errors are saved.
        /// </summary>
        protected void addError(Superbill sb, string type, string message, AccountInsurance AcctIns, Guid RejectedStatusUid)
        {
            PersonInsurancePlan plan = AcctIns == null ? null : AcctIns.PersonInsurancePlan;
            lock (errors)
            {
                errors.Add(new ScrubError
                {
                    SuperbillUid = sb.SuperbillUid,
                    PatientUid = sb.PatientUid,
                    CarrierUid = plan == null ? Guid.Empty : plan.CorporationUid,
                    RejectedStatusUid = RejectedStatusUid,
                    Type = type,
                    Message = message
                });
            }
        }

        /// <summary>
        /// Checks a value of the X12 kind given (AN: any text) against a length rule: 1 exactly len characters,
        /// 2 from 1 to len characters. Records an error and returns false when it fails.
        /// </summary>
        protected bool validate(int rule, int len, string kind, string value, Superbill sb, string name, AccountInsurance AcctIns, Guid RejectedStatusUid)
        {
            value = (value ?? "").Trim();
            string message = null;
            if (value.Length == 0)
                message = name + " can not be blank";
            else if (rule == 1 && value.Length != len)
                message = name + " must be " + len + " characters";
            else if (value.Length > len)
                message = name + " can not be longer than " + len + " characters";
            if (message == null)
                return true;
            addError(sb, "E", message, AcctIns, RejectedStatusUid);
            return false;
        }

        /// <summary>
        /// Adds the errors not yet saved as rows of one "Scrub" report (under the claim batch, if given) and sets
        /// the failing superbills to their rejected status; saves the context when saveChanges.
        /// </summary>
        protected void SaveErrors(ObjectContext oc, Guid? claimBatchUid, bool saveChanges)
        {
            List<ScrubError> pending;
            lock (errors)
            {
                pending = errors.Skip(savedErrors).ToList();
                savedErrors = errors.Count;
            }
            if (pending.Count == 0)
                return;

            eReportDetails report = new eReportDetailsFactory(oc).CreateObject();
            report.reportNumber = "Scrub";
            report.importDate = DateTime.UtcNow;
            report.totalClaims = pending.Select(e => e.SuperbillUid).Distinct().Count();
            if (claimBatchUid.HasValue)
                report.ClaimBatchUid = claimBatchUid.Value;

            eReportRowsFactory rows = new eReportRowsFactory(oc);
            foreach (ScrubError error in pending)
            {
                eReportRows row = rows.CreateObject();
                row.eReportDetailUid = report.eReportDetailUid;
                row.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                row.superbillUid = error.SuperbillUid;
                row.patientUid = error.PatientUid;
                if (error.CarrierUid != Guid.Empty)
                    row.InsuranceCarrierUid = error.CarrierUid;
                row.errorFlag = error.Type;
                row.errorDescription = error.Message;
                if (currentUser != Guid.Empty)
                    row.LastModifiedByUid = currentUser;
            }

            SuperbillFactory superbills = new SuperbillFactory(oc);
            foreach (ScrubError error in pending.Where(e => e.Type == "E" && e.RejectedStatusUid != Guid.Empty).GroupBy(e => e.SuperbillUid).Select(g => g.First()))
            {
                Superbill sb = superbills.FindObject(error.SuperbillUid);
                if (sb != null && sb.SuperbillStatusUid != error.RejectedStatusUid)
                {
                    sb.CreateSuperbillNoteOnStatusChange(sb.SuperbillStatusUid, error.RejectedStatusUid, "scrub errors", false);
                    sb.SuperbillStatusUid = error.RejectedStatusUid;
                }
            }

            if (saveChanges)
                oc.SaveChanges();
        }

        /// <summary>The superbills with errors, as { "scrubSuperbills": superbill uid -> error count }.</summary>
        protected HybridDictionary scrubErrorSuperbills()
        {
            HybridDictionary failed = new HybridDictionary();
            lock (errors)
            {
                foreach (ScrubError error in errors.Where(e => e.Type == "E"))
                    failed[error.SuperbillUid] = failed.Contains(error.SuperbillUid) ? (int)failed[error.SuperbillUid] + 1 : 1;
            }
            HybridDictionary result = new HybridDictionary();
            result.Add("scrubSuperbills", failed);
            return result;
        }

        private int CountErrors(Guid superbillUid)
        {
            lock (errors)
                return errors.Count(e => e.Type == "E" && e.SuperbillUid == superbillUid);
        }
    }
}
