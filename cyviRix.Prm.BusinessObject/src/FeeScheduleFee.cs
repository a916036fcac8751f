/*
 * Represents one procedure's fee within a fee schedule period. When the period has an RVU
 * schedule, the fee is computed from it; otherwise the stored amount is used. The amount-allowed
 * modes (insurance percent, plan physician copay, plan other copay, or a fixed copay amount) are
 * kept exclusive by setters that clear the competing fields. They are also exposed as string and
 * integer scratch properties through the GetProperty, SetProperty and IsDBNullValue overrides.
 * GetAmountAllowedCopay turns the active mode into a copay, the FeeRules methods route fee reads
 * and writes through FeeScheduleRuleHelper, and the bill time methods derive billed units from
 * minutes and a stored rule configuration.
 */
using System;
using System.Data;
using System.Xml;

using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class FeeScheduleFee : FeeScheduleFeeBase
    {
        protected internal FeeScheduleFee(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        #region Scratch Properties

        /// <summary>
        /// Encodes the active mode as "0" for insurance percent, "1" for plan physician and "2" for
        /// plan other. It returns "3" when none of these holds, which happens only when
        /// FixedCopayAmount has a value and both plan flags are off.
        /// </summary>
        public string AmountAllowedOption
        {
            get
            {
                if (this.IsInsurancePercent) 
                    return "0";
                else if (this.IsInsurancePlanPhysician) 
                    return "1";
                else if (this.IsInsurancePlanOther) 
                    return "2";

                return "3";
            }
            set
            {
                switch (value)
                {
                    case "0":
                        this.IsInsurancePercent = true;
                        break;
                    case "1":
                        this.IsInsurancePlanPhysician = true;
                        break;
                    case "2":
                        this.IsInsurancePlanOther = true;
                        break;
                    // Any other string, "3" included, only clears both plan flags and leaves
                    // FixedCopayAmount as it is. The value therefore reads back as "3" only if a
                    // fixed copay is already set, and as "0" otherwise.
                    default:
                        this.IsInsurancePlanPhysician = false;
                        this.IsInsurancePlanOther = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Derived, with no column of its own: true only when neither plan flag is set and
        /// FixedCopayAmount is null. Setting false does nothing; this mode is left only by choosing
        /// another one.
        /// </summary>
        public bool IsInsurancePercent
        {
            get
            {
                return !this.IsInsurancePlanPhysician && !this.IsInsurancePlanOther && this.IsDBNullValue("FixedCopayAmount");
            }
            set
            {
                if (value)
                {
                    this.IsInsurancePlanPhysician = false;
                    this.IsInsurancePlanOther = false;
                    this.SetProperty("FixedCopayAmount", null);
                }
            }
        }

        /// <summary>
        /// Integer views of the mode flags: reading gives 0 when the flag is on and 1 when it is
        /// off; writing 0 turns the flag on and any other number sets it false.
        /// </summary>
        public int RadioInsurancePercent
        {
            get { return this.IsInsurancePercent ? 0 : 1; }
            set { this.IsInsurancePercent = value == 0; }
        }

        public int RadioInsurancePlanPhysician
        {
            get { return this.IsInsurancePlanPhysician ? 0 : 1; }
            set { this.IsInsurancePlanPhysician = value == 0; }
        }

        public int RadioInsurancePlanOther
        {
            get { return this.IsInsurancePlanOther ? 0 : 1; }
            set { this.IsInsurancePlanOther = value == 0; }
        }

        /// <summary>
        /// Looks up the first active RVU schedule value for this procedure in the period's RVU
        /// schedule and returns its raw WorkRVU. It returns 0 when there is no schedule or no
        /// match. FeeSchedulePeriod must not be null.
        /// </summary>
        public decimal WorkRVU
        {
            get
            {
                FeeSchedulePeriod feeSchedulePeriod = this.FeeSchedulePeriod;

                if (feeSchedulePeriod.RVUSchedule == null)
                    return 0;

                RVUScheduleValue rvuScheduleValue = null;
                if (feeSchedulePeriod.RVUSchedule != null)
                    rvuScheduleValue = feeSchedulePeriod.RVUSchedule.RVUScheduleValueRVUSchedule.FindFirst("ProcedureUid = {0} AND Inactive = {1}", ProcedureUid, false);

                if (rvuScheduleValue == null)
                    return 0;

                return rvuScheduleValue.WorkRVU;
            }
        }

        /// <summary>
        /// Weighted unit total rounded to 2 places: WorkRVU×WorkGPCI + PE×PEGPCI + MPRVU×MPGPCI.
        /// The PE term is the non-facility or facility value, chosen by the schedule's
        /// PracticeExpenseRVUType. Example: 1.0×1.0 + 0.5×1.2 + 0.1×1.0 = 1.70.
        /// </summary>
        public decimal RVU
        {
            get
            {
                FeeSchedulePeriod feeSchedulePeriod = this.FeeSchedulePeriod;

                if (feeSchedulePeriod.RVUSchedule == null)
                    return 0;

                RVUSchedule rvuSchedule = feeSchedulePeriod.RVUSchedule;
                RVUScheduleValue rvuScheduleValue = null;

                if (feeSchedulePeriod.RVUSchedule != null)
                    rvuScheduleValue = feeSchedulePeriod.RVUSchedule.RVUScheduleValueRVUSchedule.FindFirst("ProcedureUid = {0} AND Inactive = {1}", ProcedureUid, false);

                if (rvuScheduleValue == null)
                    return 0;

                if (feeSchedulePeriod.FeeSchedule.PracticeExpenseRVUType == PracticeExpenseRVUType.NonFacility)
                    return Math.Round(((rvuScheduleValue.WorkRVU * rvuSchedule.WorkGPCI) + (rvuScheduleValue.RBNonFacilityPERVU * rvuSchedule.PEGPCI) + (rvuScheduleValue.MPRVU * rvuSchedule.MPGPCI)), 2);
                else
                    return Math.Round(((rvuScheduleValue.WorkRVU * rvuSchedule.WorkGPCI) + (rvuScheduleValue.RBFacilityPERVU * rvuSchedule.PEGPCI) + (rvuScheduleValue.MPRVU * rvuSchedule.MPGPCI)), 2);
            }
        }

        /// <summary>
        /// The procedure's own Taxability wins when UseProcedureTaxableOption is set. Otherwise
        /// TaxableOption maps 0, 1 and 2 to not, sales and healthcare taxable, and any other number
        /// falls back to NotTaxable.
        /// </summary>
        public Taxability Taxability
        {
            get
            {
                if (UseProcedureTaxableOption)
                {
                    return this.Procedure.Taxability;
                }
                
                if (TaxableOption == 0)
                {
                    return Taxability.NotTaxable;
                }
                else if (TaxableOption == 1)
                {
                    return Taxability.SalesTaxable;
                }
                else if (TaxableOption == 2)
                {
                    return Taxability.HealthcareTaxable;
                }
                
                return Taxability.NotTaxable;
            }
        }

        #endregion

        #region Overridden Property Methods

        /// <summary>
        /// Null tests that follow the computed properties. Fee is null only when there is no RVU
        /// schedule and no stored fee, because the computed FeeNull returns a number in every RVU
        /// case. IsInsurancePercent is never null. RVU and WorkRVU are null only when an RVU
        /// schedule exists but holds no active value for the procedure; with no schedule they read
        /// as 0.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            switch (propName)
            {
                case "Fee":
                    return this.FeeNull == null;
                case "IsInsurancePercent":
                    return false;
                case "RVU":
                case "WorkRVU":
                    FeeSchedulePeriod feeSchedulePeriod = this.FeeSchedulePeriod;
                    if (feeSchedulePeriod.RVUSchedule == null)
                        return false;
                    RVUScheduleValue rvuScheduleValue = null;
                    if (feeSchedulePeriod.RVUSchedule != null)
                        rvuScheduleValue = feeSchedulePeriod.RVUSchedule.RVUScheduleValueRVUSchedule.FindFirst("ProcedureUid = {0} AND Inactive = {1}", ProcedureUid, false);
                    return rvuScheduleValue == null;
            }

            return base.IsDBNullValue(propName);
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // A null fee breaks out of the switch and yields null rather than falling through
                // to base.GetProperty.
                case "Fee":
                    if (this.FeeNull != null)
                        return (decimal)this.FeeNull;
                    break;
                case "IsInsurancePercent":
                    return this.IsInsurancePercent;
                case "RadioInsurancePercent":
                    return this.RadioInsurancePercent;
                case "RadioInsurancePlanPhysician":
                    return this.RadioInsurancePlanPhysician;
                case "RadioInsurancePlanOther":
                    return this.RadioInsurancePlanOther;
                case "AmountAllowedOption":
                    return this.AmountAllowedOption;
                default:
                    return base.GetProperty(propName);
            }
            return null;
        }

        /// <summary>
        /// A non-null FixedCopayAmount switches to fixed copay mode by clearing both plan flags and
        /// InsurancePercent. InsurancePercent is cleared through base.SetProperty, so this override
        /// is not re-entered.
        /// </summary>
        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "FixedCopayAmount" && propValue != null)
            {
                this.IsInsurancePlanPhysician = false;
                this.IsInsurancePlanOther = false;
                base.SetProperty("InsurancePercent", null);
            }
            else if (propName == "RadioInsurancePercent" && propValue != null)
                this.RadioInsurancePercent = Convert.ToInt32(propValue);
            else if (propName == "RadioInsurancePlanPhysician" && propValue != null)
                this.RadioInsurancePlanPhysician = Convert.ToInt32(propValue);
            else if (propName == "RadioInsurancePlanOther" && propValue != null)
                this.RadioInsurancePlanOther = Convert.ToInt32(propValue);

            // Every call, the radio names included, still ends here with the original name and
            // value.
            base.SetProperty(propName, propValue);
        }

        /// <summary>
        /// Turning the flag on clears the other plan flag, InsurancePercent and FixedCopayAmount;
        /// turning it off clears only this flag. The null FixedCopayAmount write skips the
        /// flag-clearing branch in SetProperty, and the other flag's setter is called with false,
        /// so the two setters do not recurse into each other.
        /// </summary>
        public override bool IsInsurancePlanPhysician
        {
            get
            {
                return base.IsInsurancePlanPhysician;
            }
            set
            {
                if (value)
                {
                    this.IsInsurancePlanOther = false;
                    this.SetProperty("InsurancePercent", null);
                    this.SetProperty("FixedCopayAmount", null);
                }
                base.IsInsurancePlanPhysician = value;
            }
        }

        /// <summary>
        /// Mirror of IsInsurancePlanPhysician: setting true clears the physician flag and both
        /// amount fields before the flag is stored.
        /// </summary>
        public override bool IsInsurancePlanOther
        {
            get
            {
                return base.IsInsurancePlanOther;
            }
            set
            {
                if (value)
                {
                    this.IsInsurancePlanPhysician = false;
                    this.SetProperty("InsurancePercent", null);
                    this.SetProperty("FixedCopayAmount", null);
                }

                base.IsInsurancePlanOther = value;
            }
        }

        public override bool MultiplyUnits
        {
            get
            {
                return base.MultiplyUnits;
            }
            set
            {
                base.MultiplyUnits = value;
            }
        }

        /// <summary>
        /// Convenience overload that creates its own WorkflowLog and runs the same rule search.
        /// </summary>
        public decimal? GetFeeUsingFeeRulesNull(IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider)
        {
            WorkflowLog workflowLog = WorkflowLog.Create("", 2);
            return this.GetFeeUsingFeeRulesNull(feeScheduleRuleAttributeProvider, workflowLog);
        }

        /// <summary>
        /// Gets the fee using the fee schedule rules. If no rule found, then default fee is returned.
        /// </summary>
        /// <param name="feeScheduleRuleAttributeProvider">Rule Attributes.</param>
        /// <returns>Fee.</returns>
        public decimal? GetFeeUsingFeeRulesNull(IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider, WorkflowLog workflowLog)
        {
            decimal? retValue = null;
            Guid ruleUid = Guid.Empty;

            WorkflowLog myWorkflowLog = WorkflowLog.Create("Fee/Rule Search", workflowLog);

            decimal? ruleFee = FeeScheduleRuleHelper.GetRuleFeeNull(this, feeScheduleRuleAttributeProvider, out ruleUid, myWorkflowLog);

            // The rule uid the helper reports is written back to the provider whatever the
            // outcome. SetFeeUsingFeeRulesNull tests the property of the same name on a
            // SuperbillProcedure to decide whether a rule fee is involved.
            feeScheduleRuleAttributeProvider.ProcedureAllowedFeeScheduleRuleUid = ruleUid;

            myWorkflowLog.Add(string.Format("Rule Fee Has Value = {0}", ruleFee.HasValue), true);
            if (ruleFee.HasValue)
            {
                retValue = ruleFee;
                myWorkflowLog.Add(string.Format("Rule Fee Selected: Fee = {0}", retValue), true);
            }
            else
            {
                // With no rule fee, this fee's own FeeNull is used, which may be RVU-derived or
                // null.
                retValue = this.FeeNull;
                myWorkflowLog.Add(string.Format("Non Rule Fee Selected: Fee = {0}", retValue), true);
            }

            return retValue;
        }

        /// <summary>
        /// If testOnly is true then compares only, otherwise sets fee.
        /// If fee rule is present, then sets rule fee else sets default fee.
        /// </summary>
        /// <param name="superbillProcedure">Rue Attributes.</param>
        /// <param name="fee">Fee to be set.</param>
        /// <param name="testOnly">Test Only.</param>
        public bool SetFeeUsingFeeRulesNull(SuperbillProcedure superbillProcedure, decimal fee, bool testOnly = false)
        {
            // A non-empty rule uid hands both the test and the write to FeeScheduleRuleHelper.
            // Otherwise the test always succeeds and, unless testOnly is set, the plain fee is
            // stored through the rounding FeeNull setter.
            if (superbillProcedure.ProcedureAllowedFeeScheduleRuleUid != Guid.Empty)
            {
                return FeeScheduleRuleHelper.SetRuleFeeNull(this, superbillProcedure, fee, testOnly);
            }
            else
            {
                if (!testOnly)
                {
                    this.FeeNull = fee;
                }
                return true;
            }

        }

        #endregion

        #region Business Rules

        /// <summary>
        /// When the period's RVU schedule has a value for this procedure, the stored amount is
        /// ignored and the fee is computed as the weighted RVU total times the conversion factor,
        /// rounded to 2 places. Example: a total of 1.70 and a factor of 36.00 give 61.20.
        /// </summary>
        public override decimal? FeeNull
        {
            get
            {
                FeeSchedule feeSchedule = this.FeeSchedulePeriod.FeeSchedule;
                FeeSchedulePeriod feeSchedulePeriod = this.FeeSchedulePeriod;

                // With no RVU schedule, the stored value is returned, and it may be null.
                if (feeSchedulePeriod.RVUSchedule == null)
                    return base.FeeNull;

                RVUSchedule rvuSchedule = feeSchedulePeriod.RVUSchedule;

                cyviRix.Prm.BusinessObject.RVUScheduleValueDto rvuScheduleValueDto = RVUScheduleValueUtility.GetRVUScheduleValue(rvuSchedule.Context, rvuSchedule.RVUScheduleUid, this.ProcedureUid);
                // An RVU schedule with no value for this procedure returns the stored fee rounded,
                // or 0 instead of null when nothing is stored.
                if (rvuScheduleValueDto == null)
                    return Math.Round(base.FeeNull == null ? 0 : this.Fee, 2);

                decimal convFactor = rvuSchedule.ConversionFactor;
                // A non-zero procedure-specific conversion factor replaces the schedule's factor.
                if (rvuScheduleValueDto.ProcConversionFactor != decimal.Zero)
                    convFactor = rvuScheduleValueDto.ProcConversionFactor;

                if (feeSchedule.PracticeExpenseRVUType == PracticeExpenseRVUType.NonFacility)
                    return Math.Round(((rvuScheduleValueDto.WorkRVU * rvuSchedule.WorkGPCI) + (rvuScheduleValueDto.RBNonFacilityPERVU * rvuSchedule.PEGPCI) + (rvuScheduleValueDto.MPRVU * rvuSchedule.MPGPCI)) * convFactor, 2);
                else
                    return Math.Round(((rvuScheduleValueDto.WorkRVU * rvuSchedule.WorkGPCI) + (rvuScheduleValueDto.RBFacilityPERVU * rvuSchedule.PEGPCI) + (rvuScheduleValueDto.MPRVU * rvuSchedule.MPGPCI)) * convFactor, 2);
            }
            set
            {
                // Values are stored rounded to 2 places with Math.Round's default banker's
                // rounding, so 12.345 becomes 12.34; null clears the fee.
                if (value != null)
                    base.Fee = Math.Round((decimal)value, 2);
                else
                    base.FeeNull = value;
            }
        }

        public override Guid ProcedureUid
        {
            get {
                return base.ProcedureUid;
            }
            set
            {
                base.ProcedureUid = value;
                if (!this.Inactive)
                    this.Inactive = false;
            }
        }

        /// <summary>
        /// Amount-allowed schedules default to the plan physician copay mode and all other
        /// schedules to insurance percent; a missing period or schedule counts as not amount
        /// allowed.
        /// </summary>
        public void ResetDefaultOptions()
        {
            if (this.FeeSchedulePeriod != null && this.FeeSchedulePeriod.FeeSchedule != null && this.FeeSchedulePeriod.FeeSchedule.IsAmountAllowed)
                this.IsInsurancePlanPhysician = true;
            else
                this.IsInsurancePercent = true;
        }

        /// <summary>
        /// Copay precedence is a fixed copay first. In insurance percent mode the copay is (100 −
        /// percent)% of the fee, using the fee's own percent or else the period's. In plan modes it
        /// is the patient plan's CopayOther or its care-type copay. Any case left unmatched, such
        /// as a missing fee or plan, gives null.
        /// </summary>
        public decimal? GetAmountAllowedCopay(PersonInsurancePlan personInsurancePlan, ListProviderCareType providerCareType)
        {
            if (!this.FeeSchedulePeriod.FeeSchedule.IsAmountAllowed)
                throw new ApplicationException("FeeScheduleFee error: GetAmountAllowedCopay method should only be called by an amount allowed fee schedule.");

            if (!this.IsDBNullValue("FixedCopayAmount"))
                return this.FixedCopayAmount;

            if (this.IsInsurancePercent)
            {
                // Convert.ToInt32 rounds the product to a whole number before the division by 100,
                // so results land on whole cents. Example: percent 80 and fee 123.45 give 20 ×
                // 123.45 = 2469, then 24.69; percent 75 and fee 10.01 give 250.25, rounded to 250,
                // then 2.50.
                if (!this.IsDBNullValue("InsurancePercent") && !this.IsDBNullValue("Fee"))
                    return Convert.ToDecimal((decimal)Convert.ToInt32(((decimal)100 - Convert.ToDecimal(this.InsurancePercent)) * this.Fee) / 100);
                else if (this.IsDBNullValue("InsurancePercent") && !this.IsDBNullValue("Fee") && this.FeeSchedulePeriod != null && !this.FeeSchedulePeriod.IsDBNullValue("InsurancePercent"))
                    return Convert.ToDecimal((decimal)Convert.ToInt32(((decimal)100 - Convert.ToDecimal(this.FeeSchedulePeriod.InsurancePercent)) * this.Fee) / 100);
            }
            else
            {
                // CopayOther is used only when it has a value; the physician branch asks the plan
                // for the copay that matches providerCareType.
                if (this.IsInsurancePlanOther && personInsurancePlan != null && !personInsurancePlan.IsDBNullValue("CopayOther"))
                    return personInsurancePlan.CopayOther;
                else if (this.IsInsurancePlanPhysician && personInsurancePlan != null)
                    return personInsurancePlan.GetInsuranceCopay(providerCareType);
            }

            return null;
        }

        /// <summary>
        /// Returns billed units, or null in several cases: the add-in is off; no rule applies and
        /// no minutes were passed; no minutes can be found; the end precedes the start; the minutes
        /// are negative; or any step throws. The start and end times are only compared, and the
        /// minute count comes from minutes or from the bill time XML.
        /// </summary>
        public int? GetBillTimeUnitsIfAppropriate(string billTimeXmlToBeProcessed, DateTime billStartTime, DateTime billEndTime, int? minutes = null)
        {
            if (!ListAddIn.IsAddInEnabled(SystemGuid.AddIn_BillTimeRule, this.Context))
                return null;

            //Bill Time Rule only Applies if we have a TimeXml and we have a proper server side configuration
            //or we are called for manual editing using Minutes                
            if (this.IsBillTimeRuleApplicable(billTimeXmlToBeProcessed) || minutes != null)
            {
                try
                {
                    //if we don't have input minutes, then get them from the xml
                    if (minutes == null)
                    {
                        minutes = getMinutesFromBillTimeXml(billTimeXmlToBeProcessed);
                    }

                    if (minutes == null)
                    {
                        return null;
                    }

                    //parse the stored FeeSchedulefee's BillTimeRule Config data
                    string configString = "<BillRule>" + this.BillTimeRuleConfigData + "</BillRule>";
                    XmlDocument configDoc = new XmlDocument();
                    // Nulling XmlResolver stops the parser from resolving external entities or
                    // DTDs.
                    configDoc.XmlResolver = null;
                    // The stored config is a fragment of Control elements, so it needs the added
                    // BillRule root to load as one document.
                    configDoc.LoadXml(configString);

                    // Each setting is the Value attribute of a Control element found by its Name.
                    // A missing node or a non-numeric value throws, and the catch below then logs
                    // it and returns null.
                    XmlNode qualifyingMinsNode = configDoc.SelectSingleNode("//Control[@Name='prmNumericUpDownQualifyingMins']");
                    double qualifyingMins = Convert.ToDouble(qualifyingMinsNode.Attributes["Value"].Value);

                    XmlNode roundUpMinsNode = configDoc.SelectSingleNode("//Control[@Name='prmNumericUpDownUnitsRoundUp']");
                    double roundUpMins = Convert.ToDouble(roundUpMinsNode.Attributes["Value"].Value);

                    XmlNode unitMinsNode = configDoc.SelectSingleNode("//Control[@Name='prmNumericUpDownUnitMins']");
                    double unitMins = Convert.ToDouble(unitMinsNode.Attributes["Value"].Value);

                    if (billEndTime >= billStartTime)
                    {
                        double providerMinutes = (double)minutes;
                        if (providerMinutes >= (double)0)
                        {
                            // Any non-negative time earns one unit. Past the qualifying minutes,
                            // each whole block of unitMins adds a unit, and a leftover above
                            // roundUpMins adds one more. Example: qualifying 15, unit 15, round-up
                            // 7 and 40 minutes leave 25 extra minutes, one full block with 10 left
                            // over, so 1 + 1 + 1 = 3 units.
                            int calculatedUnits = 1;

                            // With unitMins at 0 or below, or minutes not past the qualifying
                            // time, only the single base unit is billed.
                            if (providerMinutes > qualifyingMins && unitMins > 0)
                            {
                                double fullUnits = Math.Truncate((providerMinutes - qualifyingMins) / unitMins);
                                double additionalMins = Math.Truncate((providerMinutes - qualifyingMins) % unitMins);

                                calculatedUnits += Convert.ToInt32(fullUnits);

                                if (additionalMins > roundUpMins)
                                {
                                    calculatedUnits += 1;
                                }
                            }

                            return calculatedUnits;
                        }
                    }
                }
                catch
                {
                    if (Logging.MyLogger.IsErrorEnabled)
                        Logging.MyLogger.Error("Exception occured implementing billTimeRule for FeeScheduleFee: (" + FeeScheduleFeeUid + ")");
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the first BillableTime element anywhere in the document and turns its hh and mm
        /// attributes into minutes; hh 1 and mm 20 give 80. Empty input, missing attributes or
        /// unparsable content all give null, and unparsable content is also logged.
        /// </summary>
        private int? getMinutesFromBillTimeXml(string billTimeXmlToBeProcessed)
        {
            if (billTimeXmlToBeProcessed == null || billTimeXmlToBeProcessed == string.Empty)
            {
                return null;
            }

            try
            {
                XmlDocument billTimeDoc = new XmlDocument();
                billTimeDoc.XmlResolver = null;
                billTimeDoc.LoadXml(billTimeXmlToBeProcessed);
                XmlNode providerReportedTime = billTimeDoc.DocumentElement.SelectSingleNode("//BillableTime");
                if (providerReportedTime != null && providerReportedTime.Attributes["hh"] != null && providerReportedTime.Attributes["mm"] != null)
                {
                    int hh = Convert.ToInt32(providerReportedTime.Attributes["hh"].Value);
                    int mm = Convert.ToInt32(providerReportedTime.Attributes["mm"].Value);
                    return ((hh * 60) + mm);
                }
            }
            catch
            {
                if (Logging.MyLogger.IsErrorEnabled)
                    Logging.MyLogger.Error("Exception occured reading BillTimeXml for FeeScheduleFee: (" + FeeScheduleFeeUid + ")");
            }

            return null;
        }

        /// <summary>
        /// Every condition must hold: DisplaySBStartStopTimes is on, the BillTimeRule add-in is
        /// enabled, this fee has UseBillTimeRule set with non-empty config data, and the bill time
        /// XML is non-empty.
        /// </summary>
        public bool IsBillTimeRuleApplicable(string billTimeXmlToBeProcessed)
        {
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(this.Context, true);
            //bill time rule shoudld work only if sb start stop times are enabled as now start/stop time won't be actively collected - they are just derived times used for billing rules
            if (!practiceSettings.DisplaySBStartStopTimes)
                return false;

            //its enough if we check just addin here. Donot need to check practice settings EnableSwipeTimeRules as these settings are already taken into account on xml too
            if (!ListAddIn.IsAddInEnabled(SystemGuid.AddIn_BillTimeRule, this.Context))
                return false;

            if (this != null && this.UseBillTimeRule &&
                    this.BillTimeRuleConfigData != null && this.BillTimeRuleConfigData != string.Empty &&
                billTimeXmlToBeProcessed != null && billTimeXmlToBeProcessed != string.Empty)
                return true;

            return false;
        }
        #endregion
    }
}
