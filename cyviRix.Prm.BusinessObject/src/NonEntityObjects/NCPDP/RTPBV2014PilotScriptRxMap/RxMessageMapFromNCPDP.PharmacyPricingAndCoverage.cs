/*
 * Converts the pilot format's pricing and coverage factors into the Rx pharmacy response model,
 * using overloaded static RxMap methods picked by argument type. RxMapMulti wraps one
 * PricingCoverageFactors in an array, and the single-item RxMap fills each RxPricingAndCoverage
 * field by calling further overloads for amounts, quantities, alerts and status codes. The pricing
 * indicator comes from the pharmacy type passed in alongside the factors. Enum codes become
 * readable phrases, and null input or a cleared specified flag usually yields null. No state is
 * shared, and every method shown is static, so the order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{
    #region MainClass
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region Defenitions

        enum RxMaximumDoseRestrictionExtractType
        {
            Form,
            Units
        }

        #endregion

        #region Methods

        #region convert NCPDP types to RX RTPB types

        /// <summary>
        /// Converts the pilot pharmacy type to the Rx pharmacy type. Mail becomes MailOrder and
        /// 90-day-at-retail becomes LongTerm. Null input and any unlisted member both give null,
        /// unlike RxMapIndicator, which keeps an unlisted member's name.
        /// </summary>
        static Script.RxPharmacy.RxPharmacyType? RxMap(RTPBV2014PilotScript.PharmacyType1? ss)
        {
            if(ss == null)
            {
                return null;
            }

            switch(ss)
            {
                case RTPBV2014PilotScript.PharmacyType1.Retail:
                    return Script.RxPharmacy.RxPharmacyType.Retail;
                case RTPBV2014PilotScript.PharmacyType1.Mail:
                    return Script.RxPharmacy.RxPharmacyType.MailOrder;
                case RTPBV2014PilotScript.PharmacyType1.Item90DayAtRetail:
                    return Script.RxPharmacy.RxPharmacyType.LongTerm;
                case RTPBV2014PilotScript.PharmacyType1.Specialty:
                    return Script.RxPharmacy.RxPharmacyType.Specialty; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// Wraps one number of the given type in a one-element array. A null or empty string gives
        /// null instead of an entry with no number. A whitespace-only string still passes the check
        /// and is kept.
        /// </summary>
        static RxCommunicationNumber[] RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType type, string ss)
        {
            if(string.IsNullOrEmpty(ss))
            {
                return null;
            }

            var list = new List<RxCommunicationNumber>();

            list.Add(new RxCommunicationNumber() { Type = type, Number = ss });

            return list.ToArray();
        }

        /// <summary>
        /// Gives null rather than an empty array when the factors are null or the mapping yields
        /// nothing. Otherwise the result holds exactly one element.
        /// </summary>
        static RxRTPBPharmacyResponse.RxPricingAndCoverage[] RxMapMulti(RTPBV2014PilotScript.PricingCoverageFactors ss, RTPBV2014PilotScript.PharmacyType1? pharmacyType)
        {
            if(ss == null)
            {
                return null;
            }

            var item = RxMap(ss, pharmacyType);

            if(item == null)
            {
                return null;
            }

            return new RxRTPBPharmacyResponse.RxPricingAndCoverage[] { item }.ToArray();
        }

        /// <summary>
        /// Builds one pricing entry field by field from the factors. The pharmacyType argument is
        /// used only for the indicator letter.
        /// </summary>
        static RxRTPBPharmacyResponse.RxPricingAndCoverage RxMap(RTPBV2014PilotScript.PricingCoverageFactors ss, RTPBV2014PilotScript.PharmacyType1? pharmacyType)
        {
            if(ss == null)
            {
                return null;
            }

            // CoverageStatusCode passes true as the specified flag, so a missing DrugStatus
            // reaches the switch as a null code. It then falls to the default branch, where
            // ToString on an empty nullable gives an empty string rather than null.
            // DrugUseEvaluation is always left null by this mapping.
            return new RxRTPBPharmacyResponse.RxPricingAndCoverage()
            {
                AccumulatedDeductibleAmount = RxMap(ss.DeductibleAppliedAmount),
                CoverageRestriction = RxMap(ss.CoverageAlerts),
                CoverageStatusCode = RxMap(true, ss.DrugStatus?.DrugStatusCode),
                CoverageStatusMessage = RxMap(ss.DrugStatus?.FreeText),
                DaysSupply = RxMap(ss.DaysSupplyPriced),
                DrugUseEvaluation = null,
                EstimatedNetPlanCost = RxMap(ss.PlanPayAmount),
                EstimatedPatientFinancialResponsibility = RxMap(ss.EstimatedPatientPayAmount),
                FormularyStatus = RxMap(ss.FormularyStatus),
                PricingAndCoverageIndicator = RxMapIndicator(pharmacyType),
                Quantity = RxMap(ss.QuantityPriced),
                RemainingDeductibleAmount = RxMap(ss.DeductibleRemainingAmount),
                OOPAppliedAmount = RxMap(ss.OOPAppliedAmount),
                OOPRemainingAmount = RxMap(ss.OOPRemainingAmount)
            };
        }

        /// <summary>
        /// Gives a one-letter indicator per pharmacy type: Retail "R", Mail "M", 90-day-at-retail
        /// "L", Specialty "S". Any other member comes through as its name; no type gives null.
        /// </summary>
        static string RxMapIndicator(RTPBV2014PilotScript.PharmacyType1? pharmacyType)
        {
            switch(pharmacyType)
            {
                // The letters follow the RxPharmacyType mapping above. For example,
                // Item90DayAtRetail gives "L" here and LongTerm there.
                case RTPBV2014PilotScript.PharmacyType1.Retail:
                    return "R";
                case RTPBV2014PilotScript.PharmacyType1.Mail:
                    return "M";
                case RTPBV2014PilotScript.PharmacyType1.Item90DayAtRetail:
                    return "L";
                case RTPBV2014PilotScript.PharmacyType1.Specialty:
                    return "S";
                default:
                    return pharmacyType?.ToString();
            }
        }

        /// <summary>
        /// A false flag gives null whatever the code is. With a true flag, listed codes become
        /// spaced phrases. For example, CoveredWithRestrictions becomes "Covered With
        /// Restrictions". Any unlisted member comes out as its enum identifier.
        /// </summary>
        static string RxMap(bool specified, RTPBV2014PilotScript.DrugStatusCode? ss)
        {
            if(specified == false)
            {
                return null;
            }

            switch(ss)
            {
                case RTPBV2014PilotScript.DrugStatusCode.Covered:
                    return "Covered";
                case RTPBV2014PilotScript.DrugStatusCode.CoveredWithRestrictions:
                    return "Covered With Restrictions";
                case RTPBV2014PilotScript.DrugStatusCode.ErrorProcessingPharmacyType:
                    return "Error Processing Pharmacy Type";
                case RTPBV2014PilotScript.DrugStatusCode.NotCovered:
                    return "Not Covered";
                case RTPBV2014PilotScript.DrugStatusCode.PharmacyNotFound:
                    return "Pharmacy Not Found";
                case RTPBV2014PilotScript.DrugStatusCode.PharmacyTypeNotSupported:
                    return "Pharmacy Type Not Supported";
                default:
                    return ss.ToString();
            }
        }

        /// <summary>
        /// Maps alerts one by one and keeps their order and count. A null element becomes a null
        /// entry in the result, because the single-alert overload returns null for it.
        /// </summary>
        static RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction[] RxMap(RTPBV2014PilotScript.PricingCoverageFactorsCoverageAlerts[] ss)
        {
            if(ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        static RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction RxMap(RTPBV2014PilotScript.PricingCoverageFactorsCoverageAlerts ss)
        {
            if(ss == null)
            {
                return null;
            }

            // ReferenceCode is a non-nullable enum, so on its own it cannot show that it is
            // absent. ReferenceCodeSpecified makes that decision, so an alert without a code gets
            // a null CoverageRestrictionCode and not the phrase for the enum's default member.
            return new RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction()
            {
                CoverageRestrictionCode = RxMap(ss.ReferenceCodeSpecified, ss.ReferenceCode),
                CoverageRestrictionText = RxMap(ss.ReferenceText)
            };
        }

        /// <summary>
        /// Turns a coverage reference code into a spaced phrase, and only when the caller says the
        /// code was specified. Otherwise it returns null.
        /// </summary>
        static string RxMap(bool specified, RTPBV2014PilotScript.CoverageReferenceCode ss)
        {
            if(specified == false)
            {
                return null;
            }

            switch(ss)
            {
                case RTPBV2014PilotScript.CoverageReferenceCode.AgeLimits:
                    return "Age Limits";
                case RTPBV2014PilotScript.CoverageReferenceCode.DaysSupplyExceeded:
                    return "Days Supply Exceeded";
                case RTPBV2014PilotScript.CoverageReferenceCode.DrugExclusion:
                    return "Drug Exclusion";
                case RTPBV2014PilotScript.CoverageReferenceCode.ExcessiveUtilization:
                    return "Excessive Utilization";
                case RTPBV2014PilotScript.CoverageReferenceCode.FullCostNotCovered:
                    return "Full Cost Not Covered";
                case RTPBV2014PilotScript.CoverageReferenceCode.GenderLimits:
                    return "Gender Limits";
                case RTPBV2014PilotScript.CoverageReferenceCode.MandatoryGeneric:
                    return "Mandatory Generic";
                case RTPBV2014PilotScript.CoverageReferenceCode.MedicalNecessity:
                    return "Medical Necessity";
                case RTPBV2014PilotScript.CoverageReferenceCode.NotOnFormulary:
                    return "Not On Formulary";
                case RTPBV2014PilotScript.CoverageReferenceCode.PharmacyOutOfNetwork:
                    return "Pharmacy Out Of Network";
                case RTPBV2014PilotScript.CoverageReferenceCode.PlanLimitExclusion:
                    return "Plan Limit Exclusion";
                case RTPBV2014PilotScript.CoverageReferenceCode.QuantityLimitExceeded:
                    return "Quantity Limit Exceeded";
                case RTPBV2014PilotScript.CoverageReferenceCode.QuantityLimits:
                    return "Quantity Limits";
                case RTPBV2014PilotScript.CoverageReferenceCode.QuantityNotValid:
                    return "Quantity Not Valid";
                case RTPBV2014PilotScript.CoverageReferenceCode.ResourceLink:
                    return "Resource Link";
                // ResourceLink1 gives the same text as ResourceLink, so readers of the result
                // cannot tell the two codes apart.
                case RTPBV2014PilotScript.CoverageReferenceCode.ResourceLink1:
                    return "Resource Link";
                case RTPBV2014PilotScript.CoverageReferenceCode.StepTherapy:
                    return "Step Therapy";
                case RTPBV2014PilotScript.CoverageReferenceCode.TextMessage:
                    return "Text Message";
                default:
                    // Any member not listed above comes out as its enum identifier without spaces.
                    // For example, a member named FooBar gives "FooBar", not "Foo Bar".
                    return ss.ToString();
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
