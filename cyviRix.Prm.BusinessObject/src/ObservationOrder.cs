/*
 * Adds business rules on top of the generated observation-order row: urgency mapping,
 * abnormal-flag normalisation, date and date-time pairs kept in step, result-status lookups,
 * observation values, merging a separate result order into this one, and cloning to another visit.
 * Every member reads and writes the same underlying row through the base properties. Setting
 * ResultDate or ResultDateTime also moves the due dates of the patient's matching
 * health-maintenance rules, so any code that copies result dates, such as LinkToExistingResult,
 * triggers that update too. LinkToExistingResult moves the source order's child records onto this
 * order before it deletes the source, and that order must hold.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ObservationOrder : ObservationOrderBase, IVisitItem
    {
        /// <summary>
        /// Wraps an existing data row in the given object context; all state lives in that row and
        /// is handled by the base class.
        /// </summary>
        public ObservationOrder(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Exposes urgency as a small numeric code, while the row stores only the MessageUrgencyUid
        /// list key; the getter reads the code from the related MessageUrgency object instead of
        /// from a column of this row.
        /// </summary>
        public Int16 UrgentTypeID
        {
            get
            {
                return MessageUrgency.UrgentTypeID;
            }
            set
            {
                // Maps each known urgency code to its list Uid; only urgent, routine and high are
                // recognised.
                if (value == ListMessageUrgency.URGENT_TYPE_ID_URGENT)
                {
                    MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_URGENT;
                }
                else if (value == ListMessageUrgency.URGENT_TYPE_ID_ROUTINE)
                {
                    MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_ROUTINE;
                }
                else if (value == ListMessageUrgency.URGENT_TYPE_ID_HIGHT)
                {
                    MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_HIGH;
                }
                else
                {
                    // Any other code, for example an unrecognised number, is stored as routine
                    // instead of being rejected.
                    MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_ROUTINE;
                }
            }
        }

        /// <summary>
        /// Name-based property access, used by generic binding code; UrgentTypeID is not a base
        /// column, so it is answered here and every other name goes to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "UrgentTypeID":
                    return UrgentTypeID;
            }

            return base.GetProperty(propName);
        }

        /// <summary>
        /// Name-based setter that routes UrgentTypeID through the mapping setter above; all other
        /// names are handled by the base unchanged.
        /// </summary>
        public override void SetProperty(string propName, object propValue)
        {
            switch (propName)
            {
                case "UrgentTypeID":
                    // A null value is written straight to MessageUrgencyUid, clearing it, instead
                    // of being converted to a number and mapped by the setter's fallback to
                    // routine.
                    if (propValue != null)
                    {
                        // Convert.ToInt16 accepts strings and other numeric types; a non-numeric
                        // string throws FormatException and a value outside the Int16 range throws
                        // OverflowException.
                        UrgentTypeID = Convert.ToInt16(propValue);
                    }
                    else
                    {
                        base.SetProperty("MessageUrgencyUid", propValue);
                    }
                    break;
                default:
                    base.SetProperty(propName, propValue);
                    break;
            }
        }

        /// <summary>
        /// Marks this order as deleted. When it belongs to a visit procedure, it also makes a clone
        /// whose result data is reset to a pending, not-deleted state; fields not reset below keep
        /// whatever Clone gave them.
        /// </summary>
        public void Strikeout()
        {
            this.IsDelete = true;

            if (this.VisitProcedureUid != Guid.Empty)
            {
                ObservationOrder clone = (this.Clone() as ObservationOrder);
                clone.ObservationUid = Guid.Empty;
                clone.PerformProviderUid = Guid.Empty;
                clone.ApproveProviderUid = Guid.Empty;
                clone.PerformDateTime = PrmDateTime.Null;
                clone.ReceiveDateTime = PrmDateTime.Null;
                clone.ResultDateTime = PrmDateTime.Null;
                // The numeric status and the status Uid are both set to pending so the two ways of
                // reading status agree on the clone.
                clone.ResultStatusID = ObservationOrder.RESULTSTATUSID_PENDING;
                clone.ResultStatusCode = null;
                clone.AbnormalFlagCode = null;
                clone.ApproveDate = NeoDate.Null;
                clone.Notes = null;
                clone.AddendumNotes = null;
                clone.AttachmentTypeUid = Guid.Empty;
                // The clone copies IsDelete = true from this order, which was set just above, so
                // it has to be cleared here.
                clone.IsDelete = false;
                clone.IsAddendum = false;
                clone.LabAccessionNumber = null;
                clone.ObservationOrderResultStatusUid = SystemGuid.ResultStatus_Pending;
            }
        }

        #region Abnormal Flag Conversion
        /// <summary>
        /// Abnormal Flag Enum 
        /// </summary>
        public enum AbnormalFlagEnum
        {
            /// <summary>
            /// Undefined is the first member and is the value an empty or unrecognised flag code
            /// maps to.
            /// </summary>
            Undefined,
            Normal,
            Abnormal,
            Alert,
            Critical,
        }

        /// <summary>
        /// Typed view of the abnormal flag. The getter first normalises the stored code, so legacy
        /// codes read correctly: a stored "HH" becomes "AL" and then Alert. The setter stores the
        /// canonical code, and Undefined is stored as an empty string.
        /// </summary>
        public AbnormalFlagEnum AbnormalFlag
        {
            get
            {
                // Reads base.AbnormalFlagCode on purpose: the override below calls this property,
                // so reading this.AbnormalFlagCode here would recurse without end.
                string oldAbnormalFlagCode = base.AbnormalFlagCode;
                string newAbnormalFlagCode = ConvertOldAbnormalFlagCode(oldAbnormalFlagCode);
                return ObservationOrder.GetAbnormalFlag(newAbnormalFlagCode);
            }
            set
            {
                base.AbnormalFlagCode = ObservationOrder.GetAbnormalFlagCode(value);
            }
        }

        /// <summary>
        /// Override that always hands out a canonical code. The getter goes through the enum, so it
        /// returns only "N", "AB", "AL", "C" or an empty string. The setter normalises legacy codes
        /// before storing them: "h " is stored as "AB", and an unknown code such as "X" is stored
        /// as an empty string.
        /// </summary>
        public override string AbnormalFlagCode
        {
            get
            {
                AbnormalFlagEnum af = this.AbnormalFlag;
                return GetAbnormalFlagCode(af);
            }
            set
            {
                string newAbnormalFlagCode = ConvertOldAbnormalFlagCode(value);
                base.AbnormalFlagCode = newAbnormalFlagCode;
            }
        }

        /// <summary>
        /// Folds legacy abnormal-flag codes into the four canonical codes. The input is trimmed and
        /// upper-cased, so " ll" becomes "LL" and then "AL". The result is never null; null, blank
        /// and unknown input all give an empty string.
        /// </summary>
        internal static string ConvertOldAbnormalFlagCode(string oldCode)
        {
            string code = string.Empty;

            // Null is treated as empty so the Trim and ToUpper calls below cannot fail.
            oldCode = oldCode == null ? "" : oldCode;

            switch (oldCode.Trim().ToUpper())
            {
                case "AB":
                case "A":
                case "H":
                case "L":
                    code = "AB";
                    break;
                case "AA":
                case "LL":
                case "AL":
                case "HH":
                    code = "AL";
                    break;
                case "C":
                    code = "C";
                    break;
                case "N":
                    code = "N";
                    break;
            }

            return code;
        }

        /// <summary>
        /// Inverse of GetAbnormalFlag for the canonical codes; Undefined, and any value outside the
        /// enum, gives an empty string.
        /// </summary>
        public static string GetAbnormalFlagCode(AbnormalFlagEnum abnormalFlag)
        {
            switch (abnormalFlag)
            {
                case AbnormalFlagEnum.Normal: return "N";
                case AbnormalFlagEnum.Abnormal: return "AB";
                case AbnormalFlagEnum.Alert: return "AL";
                case AbnormalFlagEnum.Critical: return "C";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Expects a non-null code, because Trim is called on it directly. Callers in this class
        /// always pass the output of ConvertOldAbnormalFlagCode, which is never null.
        /// </summary>
        internal static AbnormalFlagEnum GetAbnormalFlag(string abnormalFlagCode)
        {
            switch (abnormalFlagCode.Trim().ToUpper())
            {
                case "N": return AbnormalFlagEnum.Normal;
                case "AB": return AbnormalFlagEnum.Abnormal;
                case "AL": return AbnormalFlagEnum.Alert;
                case "C": return AbnormalFlagEnum.Critical;
                default: return AbnormalFlagEnum.Undefined;
            }
        }
        #endregion

        #region "Date Time Syncronize"
        /// <summary>
        /// Each Date/DateTime pair below writes both base columns whichever one is set, so the
        /// date-only column and the date-time column of the row never drift apart. A NeoDate
        /// supplies its DateTime, and a PrmDateTime is assigned to the date column through the
        /// conversion between the two types.
        /// </summary>
        public override NeoDate OrderDate
        {
            get { return base.OrderDate; }
            set
            {
                base.OrderDate = value;
                base.OrderDateTime = value.DateTime;
            }
        }

        public override PrmDateTime OrderDateTime
        {
            get { return base.OrderDateTime; }
            set
            {
                base.OrderDate = value;
                base.OrderDateTime = value;
            }
        }

        public override NeoDate PerformDate
        {
            get { return base.PerformDate; }
            set
            {
                base.PerformDate = value;
                base.PerformDateTime = value.DateTime;
            }
        }

        public override PrmDateTime PerformDateTime
        {
            get { return base.PerformDateTime; }
            set
            {
                base.PerformDate = value;
                base.PerformDateTime = value;
            }
        }

        public override NeoDate ReceiveDate
        {
            get { return base.ReceiveDate; }
            set
            {
                base.ReceiveDate = value;
                base.ReceiveDateTime = value.DateTime;
            }
        }

        public override PrmDateTime ReceiveDateTime
        {
            get { return base.ReceiveDateTime; }
            set
            {
                base.ReceiveDate = value;
                base.ReceiveDateTime = value;
            }
        }

        /// <summary>
        /// Pushes a date forward by the rule's RecurTo count in the rule's time unit. For example,
        /// weeks with RecurTo 3 adds 21 days. AddMonths and AddYears clamp to the end of the month,
        /// so 31 January plus one month gives the last day of February. A time type matching none
        /// of the four units leaves the date unchanged.
        /// </summary>
        private DateTime AdjustHMRuleDueDate(PatientHMRule patHMRule, DateTime dateToAdjust)
        {
            DateTime newDate = dateToAdjust;
            if (patHMRule.HMRule.RecurTimeType.TimeTypeUid == SystemGuid.TIMETYPE_DAYS)
            {
                newDate = newDate.AddDays(patHMRule.HMRule.RecurTo);
            }
            if (patHMRule.HMRule.RecurTimeType.TimeTypeUid == SystemGuid.TIMETYPE_WEEKS)
            {
                newDate = newDate.AddDays(patHMRule.HMRule.RecurTo * 7);
            }
            if (patHMRule.HMRule.RecurTimeType.TimeTypeUid == SystemGuid.TIMETYPE_MONTHS)
            {
                newDate = newDate.AddMonths(patHMRule.HMRule.RecurTo);
            }
            if (patHMRule.HMRule.RecurTimeType.TimeTypeUid == SystemGuid.TIMETYPE_YEARS)
            {
                newDate = newDate.AddYears(patHMRule.HMRule.RecurTo);
            }
            return newDate;
        }

        /// <summary>
        /// Recomputes due dates for the patient's health-maintenance rules tied to this order's
        /// procedure. It acts only when the visit procedure exists and is not yet performed, and
        /// the patient has at least one rule. It is called from the result-date setters.
        /// </summary>
        private void UpdatePatientCDSRuleDueDate(NeoDate dateValue)
        {
            if (this.VisitProcedure != null && (!this.VisitProcedure.IsPerformed &&
                this.Patient != null && this.Patient.PatientHMRulePatient.Count > 0))
            {
                // Keeps a patient rule when any procedure linked to its HMRule has the same Code
                // as this order's procedure; the match is by code, not by procedure identity.
                var patHMRules = (from x in this.Patient.PatientHMRulePatient
                                  where (from y in x.HMRule.RelHMRuleProcedureHMRule
                                         where y.Procedure.Code == this.VisitProcedure.Procedure.Code
                                         select y).Any()
                                  select x).ToList();

                // The chained assignment gives DueDate and PastDueDate the same adjusted date,
                // measured from the new result date.
                patHMRules.ForEach(x => x.DueDate = x.PastDueDate = AdjustHMRuleDueDate(x, dateValue));
            }
        }

        public override NeoDate ResultDate
        {
            get { return base.ResultDate; }
            set
            {
                // The row is updated before the due-date step, which is then passed the stored
                // base.ResultDate.
                base.ResultDate = value;
                base.ResultDateTime = value.DateTime;
                UpdatePatientCDSRuleDueDate(base.ResultDate);
            }
        }

        public override PrmDateTime ResultDateTime
        {
            get { return base.ResultDateTime; }
            set
            {
                // Same as the ResultDate setter: it stores both columns, then updates the rule due
                // dates from the stored date.
                base.ResultDate = value;
                base.ResultDateTime = value;
                UpdatePatientCDSRuleDueDate(base.ResultDate);
            }
        }

        public override NeoDate CollectionDate
        {
            get { return base.CollectionDate; }
            set
            {
                base.CollectionDate = value;
                base.CollectionDateTime = value.DateTime;
            }
        }

        public override PrmDateTime CollectionDateTime
        {
            get { return base.CollectionDateTime; }
            set
            {
                base.CollectionDate = value;
                base.CollectionDateTime = value;
            }
        }

        public override NeoDate ExtractDate
        {
            get { return base.ExtractDate; }
            set
            {
                base.ExtractDate = value;
                base.ExtractDateTime = value.DateTime;
            }
        }

        public override PrmDateTime ExtractDateTime
        {
            get { return base.ExtractDateTime; }
            set
            {
                base.ExtractDate = value;
                base.ExtractDateTime = value;
            }
        }
        #endregion

        #region Result Status
        /// <summary>
        /// Result Status enum
        /// </summary>
        public enum ResultStatusEnum
        {
            /// <summary>
            /// Values -1 through 10 equal the RESULTSTATUSID constants below. Final through
            /// Corrected have no constant and no Uid mapping here, so
            /// GetNonUserDefinedObservationOrderResultStatusUid returns the UNKNOWN Uid for them.
            /// </summary>
            CANCELLED = -1,
            UNKNOWN = 0,
            ORDERED = 1,
            PENDING = 2,
            COLLECTED = 3,
            RECEIVED = 4,
            PERFORMED = 5,
            PENDING_RESULTED = 6,
            RESULTED = 7,
            REVIEWED = 8,
            APPROVED = 9,
            TOBEDETERMINED = 10,
            Final = 11,
            Preliminary = 12,
            Incomplete = 13,
            PartialComplete = 14,
            Signed = 15,
            Corrected = 16
        }

        /// <summary>
        /// Fixed Uids of the built-in result-status list rows. The two mapping methods below
        /// translate the numeric IDs and enum values to these.
        /// </summary>
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_CANCELLED = new Guid("6B6A1578-26D1-452D-A198-DCCFBCD9094F");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_UNKNOWN = new Guid("4AE36BB9-8A98-4EA6-AB4A-85BE6D95BDD4");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_ORDERED = new Guid("9114CAEE-042B-4B2C-A505-E70BA934000F");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_PENDING = new Guid("D8ACD15C-4F00-41FC-93C2-E1BA0A4EDAA8");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_COLLECTED = new Guid("71812CBC-AF6D-4C84-AAC9-70D0C024F282");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_RECEIVED = new Guid("0017DB73-34CC-42FE-974D-555F72088690");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_PERFORMED = new Guid("537AEECC-D952-4B66-831A-C4D6531906B1");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_PERFORMED_RESULTED = new Guid("DD6BC606-FA5F-47EA-A2A2-FD0F3938931C");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_RESULTED = new Guid("E4861953-D5F3-4D86-BE78-530B394AE39E");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_REVIEWED = new Guid("40040BB9-3E07-4829-ADF6-55BC637142E1");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_APPROVED = new Guid("53BDC86C-2839-4066-9821-C20C214967B1");
        public static Guid LIST_OBSERVATION_ORDER_RESULT_STATUS_TO_BE_DETERMINED = new Guid("15D2E8DC-786C-4D72-9A54-B4FBC9FDAEBC");

        /// <summary>
        /// Numeric status IDs, in increasing order of progress, so a comparison such as below
        /// RESULTSTATUSID_RESULTED means not yet resulted. CANCELLED, at -1, also falls below every
        /// other ID.
        /// </summary>
        public const Int16 RESULTSTATUSID_CANCELLED = -1;
        public const Int16 RESULTSTATUSID_UNKNOWN = 0;
        public const Int16 RESULTSTATUSID_ORDERED = 1;
        public const Int16 RESULTSTATUSID_PENDING = 2;
        public const Int16 RESULTSTATUSID_PENDING_COLLECTED = 3;
        public const Int16 RESULTSTATUSID_PENDING_RECEIVED = 4;
        public const Int16 RESULTSTATUSID_PENDING_PERFORMED = 5;
        public const Int16 RESULTSTATUSID_PENDING_RESULTED = 6;
        public const Int16 RESULTSTATUSID_RESULTED = 7;
        public const Int16 RESULTSTATUSID_REVIEWED = 8;
        public const Int16 RESULTSTATUSID_APPROVED = 9;
        public const Int16 RESULTSTATUSID_TOBEDETERMINED = 10;

        /// <summary>
        /// Looks up the numeric ID of a status list row by its Uid. An empty Uid returns 0
        /// (unknown) without querying. Otherwise it takes the first match from the factory, and
        /// returns 0 when nothing matches.
        /// </summary>
        public static Int16 GetResultStatusID(Guid _observationOrderResultStatusUid, ObjectContext _oc)
        {
            Int16 retValue = 0;

            if (_observationOrderResultStatusUid == Guid.Empty) { return retValue; }

            var f = new ListObservationOrderResultStatusFactory(_oc);
            IEntityObjectList<ListObservationOrderResultStatus> r = f.Find("ObservationOrderResultStatusUid={0}", _observationOrderResultStatusUid);
            if (r != null && r.Count > 0) { retValue = r[0].ResultStatusID; }

            return retValue;
        }

        /// <summary>
        /// Same lookup as GetResultStatusID but returns the row's Name. It falls back to "Unknown"
        /// for an empty Uid or when no row matches.
        /// </summary>
        public static string GetResultStatusName(Guid _observationOrderResultStatusUid, ObjectContext _oc)
        {
            string retValue = "Unknown";

            if (_observationOrderResultStatusUid == Guid.Empty) { return retValue; }

            var f = new ListObservationOrderResultStatusFactory(_oc);
            IEntityObjectList<ListObservationOrderResultStatus> r = f.Find("ObservationOrderResultStatusUid={0}", _observationOrderResultStatusUid);
            if (r != null && r.Count > 0) { retValue = r[0].Name; }

            return retValue;
        }

        /// <summary>
        /// Maps a numeric status ID to the built-in list Uid by way of the enum. An unlisted ID,
        /// for example 11, maps to the UNKNOWN Uid. No database access is involved.
        /// </summary>
        public static Guid GetNonUserDefinedObservationOrderResultStatusUid(Int16 _resultStatusId)
        {
            Guid retValue;

            switch (_resultStatusId)
            {
                case ObservationOrder.RESULTSTATUSID_CANCELLED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.CANCELLED); break;
                case ObservationOrder.RESULTSTATUSID_UNKNOWN:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.UNKNOWN); break;
                case ObservationOrder.RESULTSTATUSID_ORDERED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.ORDERED); break;
                case ObservationOrder.RESULTSTATUSID_PENDING:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.PENDING); break;
                case ObservationOrder.RESULTSTATUSID_PENDING_COLLECTED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.COLLECTED); break;
                case ObservationOrder.RESULTSTATUSID_PENDING_RECEIVED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.RECEIVED); break;
                case ObservationOrder.RESULTSTATUSID_PENDING_PERFORMED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.PERFORMED); break;
                case ObservationOrder.RESULTSTATUSID_PENDING_RESULTED:
                    // PENDING_RESULTED is paired with the Uid field named ..._PERFORMED_RESULTED.
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.PENDING_RESULTED); break;
                case ObservationOrder.RESULTSTATUSID_RESULTED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.RESULTED); break;
                case ObservationOrder.RESULTSTATUSID_REVIEWED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.REVIEWED); break;
                case ObservationOrder.RESULTSTATUSID_APPROVED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.APPROVED); break;
                case ObservationOrder.RESULTSTATUSID_TOBEDETERMINED:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.TOBEDETERMINED); break;
                default:
                    retValue = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum.UNKNOWN); break;
            }

            return retValue;
        }

        /// <summary>
        /// Maps an enum value to its built-in Uid. It starts from UNKNOWN, so enum members without
        /// a branch here, Final through Corrected, return the UNKNOWN Uid.
        /// </summary>
        public static Guid GetNonUserDefinedObservationOrderResultStatusUid(ResultStatusEnum _resultStatusEnum)
        {
            Guid retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_UNKNOWN;

            if (_resultStatusEnum == ResultStatusEnum.CANCELLED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_CANCELLED; }
            else if (_resultStatusEnum == ResultStatusEnum.UNKNOWN) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_UNKNOWN; }
            else if (_resultStatusEnum == ResultStatusEnum.ORDERED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_ORDERED; }
            else if (_resultStatusEnum == ResultStatusEnum.PENDING) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_PENDING; }
            else if (_resultStatusEnum == ResultStatusEnum.COLLECTED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_COLLECTED; }
            else if (_resultStatusEnum == ResultStatusEnum.RECEIVED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_RECEIVED; }
            else if (_resultStatusEnum == ResultStatusEnum.PERFORMED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_PERFORMED; }
            else if (_resultStatusEnum == ResultStatusEnum.PENDING_RESULTED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_PERFORMED_RESULTED; }
            else if (_resultStatusEnum == ResultStatusEnum.RESULTED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_RESULTED; }
            else if (_resultStatusEnum == ResultStatusEnum.REVIEWED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_REVIEWED; }
            else if (_resultStatusEnum == ResultStatusEnum.APPROVED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_APPROVED; }
            else if (_resultStatusEnum == ResultStatusEnum.TOBEDETERMINED) { retValue = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_TO_BE_DETERMINED; }

            return retValue;
        }
        #endregion

        /// <summary>
        /// Returns this order's value for the given observation item, creating one in the context
        /// with both keys set when none exists. Unlike the generic overload, a call here can add a
        /// new object to the context.
        /// </summary>
        public ObservationValue GetObservationValue(Guid observationItemUid)
        {
            ObservationValue observationValue = ObservationValueObservationOrder.FindFirst("ObservationItemUid={0}", observationItemUid);

            if (observationValue == null)
            {
                observationValue = this.Context.CreateObject<ObservationValue>();
                observationValue.ObservationOrderUid = ObservationOrderUid;
                observationValue.ObservationItemUid = observationItemUid;
            }

            return observationValue;
        }

        /// <summary>
        /// Read-only counterpart of the method above. It never creates a value and returns
        /// default(T) when the item has none, which is null for reference types and 0 for numbers.
        /// </summary>
        public T GetObservationValue<T>(Guid observationItemUid)
        {
            ObservationValue observationValue = ObservationValueObservationOrder.FindFirst("ObservationItemUid={0}", observationItemUid);

            if (observationValue == null)
                return default(T);
            else
                return observationValue.GetValue<T>();
        }

        /// <summary>
        /// Writes a value for an observation item. Null, DBNull and an empty string all mean clear:
        /// an existing value is deleted and null is returned. A whitespace-only string is not empty
        /// by this test and is stored. Otherwise the existing value is reused, or a new one is
        /// created, and the value is set on it.
        /// </summary>
        public ObservationValue SetObservationValue(Guid observationItemUid, object value)
        {
            bool flag = (value == null) || (value == DBNull.Value);

            if (!flag && (value is string))
                flag = string.IsNullOrEmpty((string)value);

            // The lookup runs before the clear check because the clear path also needs the
            // existing value, so that it can delete it.
            ObservationValue observationValue = ObservationValueObservationOrder.FindFirst("ObservationItemUid={0}", observationItemUid);
            if (flag)
            {
                if (observationValue != null)
                    observationValue.Delete();

                return null;
            }

            if (observationValue == null)
            {
                observationValue = this.Context.CreateObject<ObservationValue>();
                observationValue.ObservationOrderUid = ObservationOrderUid;
                observationValue.ObservationItemUid = observationItemUid;
            }

            observationValue.SetValue(value);

            return observationValue;
        }

        #region Link To Existing Result
        /// <summary>
        /// Merges a separate result order into this order. Result fields are copied, blank fields
        /// are filled in, notes are appended, visit-procedure details are merged, and child records
        /// are moved here. The source order, and its visit when the database allows it, is then
        /// deleted. Each precondition that fails returns false before anything changes, and a
        /// completed merge returns true.
        /// </summary>
        public bool LinkToExistingResult(Guid resultObservationOrderUid)
        {
            // This order must belong to a visit and a visit procedure, and the source must exist,
            // be live in the context, and not be deleted, cancelled or inactive.
            if (this.VisitUid == Guid.Empty) { return false; }
            if (this.VisitProcedureUid == Guid.Empty) { return false; }
            if (resultObservationOrderUid == Guid.Empty) { return false; }
            var ctxObservationOrder = new ObservationOrderFactory(this.Context);
            ObservationOrder resultObservationOrder = ctxObservationOrder.FindObject(resultObservationOrderUid);
            if (resultObservationOrder == null) { return false; }
            if (resultObservationOrder.RowState == DataRowState.Deleted || resultObservationOrder.RowState == DataRowState.Detached) { return false; }
            if (resultObservationOrder.IsDelete) { return false; }
            if (resultObservationOrder.Cancel) { return false; }
            if (resultObservationOrder.Inactive) { return false; }
            // These result fields are overwritten unconditionally, even when the source holds an
            // empty value.
            this.ObservationUid = resultObservationOrder.ObservationUid;
            this.ResultStatusID = resultObservationOrder.ResultStatusID;
            this.ObservationOrderResultStatusUid = resultObservationOrder.ObservationOrderResultStatusUid;
            this.AttachmentTypeUid = resultObservationOrder.AttachmentTypeUid;
            this.ElectronicResult = resultObservationOrder.ElectronicResult;
            this.LabAccessionNumber = resultObservationOrder.LabAccessionNumber;
            // These copy only when the source column has a value, and replace whatever this order
            // already holds. The date properties go through the setters above, so their paired
            // columns move too, and result dates also update rule due dates.
            if (!resultObservationOrder.IsDBNullValue("PerformProviderUid")) { this.PerformProviderUid = resultObservationOrder.PerformProviderUid; }
            if (!resultObservationOrder.IsDBNullValue("LaboratoryUid")) { this.LaboratoryUid = resultObservationOrder.LaboratoryUid; }
            if (!resultObservationOrder.IsDBNullValue("LabSourceUid")) { this.LabSourceUid = resultObservationOrder.LabSourceUid; }
            if (!resultObservationOrder.IsDBNullValue("PerformDate")) { this.PerformDate = resultObservationOrder.PerformDate; }
            if (!resultObservationOrder.IsDBNullValue("PerformDateTime")) { this.PerformDateTime = resultObservationOrder.PerformDateTime; }
            if (!resultObservationOrder.IsDBNullValue("ExtractDate")) { this.ExtractDate = resultObservationOrder.ExtractDate; }
            if (!resultObservationOrder.IsDBNullValue("ExtractDateTime")) { this.ExtractDateTime = resultObservationOrder.ExtractDateTime; }
            if (!resultObservationOrder.IsDBNullValue("CollectionDate")) { this.CollectionDate = resultObservationOrder.CollectionDate; }
            if (!resultObservationOrder.IsDBNullValue("CollectionDateTime")) { this.CollectionDateTime = resultObservationOrder.CollectionDateTime; }
            if (!resultObservationOrder.IsDBNullValue("ReceiveDate")) { this.ReceiveDate = resultObservationOrder.ReceiveDate; }
            if (!resultObservationOrder.IsDBNullValue("ReceiveDateTime")) { this.ReceiveDateTime = resultObservationOrder.ReceiveDateTime; }
            if (!resultObservationOrder.IsDBNullValue("ResultDate")) { this.ResultDate = resultObservationOrder.ResultDate; }
            if (!resultObservationOrder.IsDBNullValue("ResultDateTime")) { this.ResultDateTime = resultObservationOrder.ResultDateTime; }
            if (!resultObservationOrder.IsDBNullValue("ResultStatusCode")) { this.ResultStatusCode = resultObservationOrder.ResultStatusCode; }
            if (!resultObservationOrder.IsDBNullValue("AbnormalFlagCode")) { this.AbnormalFlagCode = resultObservationOrder.AbnormalFlagCode; }
            if (!resultObservationOrder.IsDBNullValue("IsAddendum")) { this.IsAddendum = resultObservationOrder.IsAddendum; }
            // From here on, a field is filled in only when this order's column is DBNull and the
            // source has a value, so this order's own data wins.
            if (this.IsDBNullValue("TrackingNum") && !resultObservationOrder.IsDBNullValue("TrackingNum")) { this.TrackingNum = resultObservationOrder.TrackingNum; }
            if (this.IsDBNullValue("CaseTypePhaseUid") && !resultObservationOrder.IsDBNullValue("CaseTypePhaseUid")) { this.CaseTypePhaseUid = resultObservationOrder.CaseTypePhaseUid; }
            if (this.IsDBNullValue("CyvirixAccessionNumber") && !resultObservationOrder.IsDBNullValue("CyvirixAccessionNumber")) { this.CyvirixAccessionNumber = resultObservationOrder.CyvirixAccessionNumber; }
            if (this.IsDBNullValue("Technician") && !resultObservationOrder.IsDBNullValue("Technician")) { this.Technician = resultObservationOrder.Technician; }
            if (this.IsDBNullValue("PatientCaseUid") && !resultObservationOrder.IsDBNullValue("PatientCaseUid")) { this.PatientCaseUid = resultObservationOrder.PatientCaseUid; }
            if (this.IsDBNullValue("TimeQuantityStart") && !resultObservationOrder.IsDBNullValue("TimeQuantityStart")) { this.TimeQuantityStart = resultObservationOrder.TimeQuantityStart; }
            if (this.IsDBNullValue("TimeQuantityEnd") && !resultObservationOrder.IsDBNullValue("TimeQuantityEnd")) { this.TimeQuantityEnd = resultObservationOrder.TimeQuantityEnd; }
            if (this.IsDBNullValue("SpecimenTypeXML") && !resultObservationOrder.IsDBNullValue("SpecimenTypeXML")) { this.SpecimenTypeXML = resultObservationOrder.SpecimenTypeXML; }
            if (this.IsDBNullValue("SpecimenRejectReasonXML") && !resultObservationOrder.IsDBNullValue("SpecimenRejectReasonXML")) { this.SpecimenRejectReasonXML = resultObservationOrder.SpecimenRejectReasonXML; }
            if (this.IsDBNullValue("SpecimenConditionXML") && !resultObservationOrder.IsDBNullValue("SpecimenConditionXML")) { this.SpecimenConditionXML = resultObservationOrder.SpecimenConditionXML; }
            if (this.IsDBNullValue("RelevantClinicalXML") && !resultObservationOrder.IsDBNullValue("RelevantClinicalXML")) { this.RelevantClinicalXML = resultObservationOrder.RelevantClinicalXML; }
            if (this.IsDBNullValue("SpecimenActionUid") && !resultObservationOrder.IsDBNullValue("SpecimenActionUid")) { this.SpecimenActionUid = resultObservationOrder.SpecimenActionUid; }
            if (this.IsDBNullValue("PlacerGroupNumber") && !resultObservationOrder.IsDBNullValue("PlacerGroupNumber")) { this.PlacerGroupNumber = resultObservationOrder.PlacerGroupNumber; }
            if (this.IsDBNullValue("ResultingUserDefinedTemplateUid") && !resultObservationOrder.IsDBNullValue("ResultingUserDefinedTemplateUid")) { this.ResultingUserDefinedTemplateUid = resultObservationOrder.ResultingUserDefinedTemplateUid; }
            if (this.IsDBNullValue("ResultingUserDefinedProcedureNoteText") && !resultObservationOrder.IsDBNullValue("ResultingUserDefinedProcedureNoteText")) { this.ResultingUserDefinedProcedureNoteText = resultObservationOrder.ResultingUserDefinedProcedureNoteText; }
            if (this.IsDBNullValue("ResultingUserDefinedProcedureNoteXml") && !resultObservationOrder.IsDBNullValue("ResultingUserDefinedProcedureNoteXml")) { this.ResultingUserDefinedProcedureNoteXml = resultObservationOrder.ResultingUserDefinedProcedureNoteXml; }
            if (this.IsDBNullValue("ResultingDpnGroupUid") && !resultObservationOrder.IsDBNullValue("ResultingDpnGroupUid")) { this.ResultingDpnGroupUid = resultObservationOrder.ResultingDpnGroupUid; }
            if (this.IsDBNullValue("ResultingDpnXml") && !resultObservationOrder.IsDBNullValue("ResultingDpnXml")) { this.ResultingDpnXml = resultObservationOrder.ResultingDpnXml; }
            if (this.IsDBNullValue("ResultingVisitUid") && !resultObservationOrder.IsDBNullValue("ResultingVisitUid")) { this.ResultingVisitUid = resultObservationOrder.ResultingVisitUid; }
            // Notes are appended with a "; " separator only when both sides have text: "a" merged
            // with "b" gives "a; b", while an empty "" merged with "b" gives "b".
            if (!string.IsNullOrEmpty(resultObservationOrder.Notes)) { this.Notes = this.Notes + (!string.IsNullOrEmpty(this.Notes) ? "; " : "") + resultObservationOrder.Notes; }
            if (!string.IsNullOrEmpty(resultObservationOrder.AddendumNotes)) { this.AddendumNotes = this.AddendumNotes + (!string.IsNullOrEmpty(this.AddendumNotes) ? "; " : "") + resultObservationOrder.AddendumNotes; }
            // Visit-procedure details merge only when the source order has a visit procedure; this
            // order's visit procedure is known to exist from the check at the top.
            if (resultObservationOrder.VisitProcedureUid != Guid.Empty)
            {
                // The DPN group Uid, XML and the four order-action flags are copied as one unit,
                // and only when this procedure has no group yet, so a mixed set is never produced.
                if (this.VisitProcedure.IsDBNullValue("DpnGroupUid") && !resultObservationOrder.VisitProcedure.IsDBNullValue("DpnGroupUid"))
                {
                    this.VisitProcedure.DpnGroupUid = resultObservationOrder.VisitProcedure.DpnGroupUid;
                    this.VisitProcedure.DpnXml = resultObservationOrder.VisitProcedure.DpnXml;
                    this.VisitProcedure.DpnOrderActionSaveFlag = resultObservationOrder.VisitProcedure.DpnOrderActionSaveFlag;
                    this.VisitProcedure.DpnOrderActionCompleteFlag = resultObservationOrder.VisitProcedure.DpnOrderActionCompleteFlag;
                    this.VisitProcedure.DpnOrderActionSendFlag = resultObservationOrder.VisitProcedure.DpnOrderActionSendFlag;
                    this.VisitProcedure.DpnOrderActionCloseFlag = resultObservationOrder.VisitProcedure.DpnOrderActionCloseFlag;
                }
                if (this.VisitProcedure.IsDBNullValue("BillStartTime") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillStartTime")) { this.VisitProcedure.BillStartTime = resultObservationOrder.VisitProcedure.BillStartTime; }
                if (this.VisitProcedure.IsDBNullValue("BillEndTime") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillEndTime")) { this.VisitProcedure.BillEndTime = resultObservationOrder.VisitProcedure.BillEndTime; }
                if (this.VisitProcedure.IsDBNullValue("BillTransportOdoStart") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillTransportOdoStart")) { this.VisitProcedure.BillTransportOdoStart = resultObservationOrder.VisitProcedure.BillTransportOdoStart; }
                if (this.VisitProcedure.IsDBNullValue("BillTransportOdoEnd") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillTransportOdoEnd")) { this.VisitProcedure.BillTransportOdoEnd = resultObservationOrder.VisitProcedure.BillTransportOdoEnd; }
                if (this.VisitProcedure.IsDBNullValue("BillOdometerXml") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillOdometerXml")) { this.VisitProcedure.BillOdometerXml = resultObservationOrder.VisitProcedure.BillOdometerXml; }
                if (this.VisitProcedure.IsDBNullValue("BillTimeXml") && !resultObservationOrder.VisitProcedure.IsDBNullValue("BillTimeXml")) { this.VisitProcedure.BillTimeXml = resultObservationOrder.VisitProcedure.BillTimeXml; }
                if (this.VisitProcedure.IsDBNullValue("ABNStatusUid") && !resultObservationOrder.VisitProcedure.IsDBNullValue("ABNStatusUid")) { this.VisitProcedure.ABNStatusUid = resultObservationOrder.VisitProcedure.ABNStatusUid; }
                if (!string.IsNullOrEmpty(resultObservationOrder.VisitProcedure.Notes)) { this.VisitProcedure.Notes = this.VisitProcedure.Notes + (!string.IsNullOrEmpty(this.VisitProcedure.Notes) ? "; " : "") + resultObservationOrder.VisitProcedure.Notes; }
                if (!string.IsNullOrEmpty(resultObservationOrder.VisitProcedure.AddendumNotes)) { this.VisitProcedure.AddendumNotes = this.VisitProcedure.AddendumNotes + (!string.IsNullOrEmpty(this.VisitProcedure.AddendumNotes) ? "; " : "") + resultObservationOrder.VisitProcedure.AddendumNotes; }
                // The source's fee is added only when this fee is non-zero and the source fee is
                // positive: 40 and 25 give 65, while a fee of 0 here stays 0.
                if (this.VisitProcedure.ABNEstimatedFee != 0 && resultObservationOrder.VisitProcedure.ABNEstimatedFee > 0)
                {
                    this.VisitProcedure.ABNEstimatedFee += resultObservationOrder.VisitProcedure.ABNEstimatedFee;
                }
            }
            // Raises the status to resulted when it is lower: pending (2) becomes 7, and cancelled
            // (-1) does too. Reviewed (8) and approved (9) are kept.
            if (this.ResultStatusID < ObservationOrder.RESULTSTATUSID_RESULTED) { this.ResultStatusID = ObservationOrder.RESULTSTATUSID_RESULTED; }
            // With no case phase of its own, the order takes the phase of the patient case linked
            // to its visit.
            if (this.CaseTypePhaseUid == Guid.Empty && this.VisitUid != Guid.Empty && this.Visit.PatientCaseUid != Guid.Empty) { this.CaseTypePhaseUid = this.Visit.PatientCase.CaseTypePhaseUid; }
            // A result time is stamped when neither order supplied one, and that stamp also
            // updates the rule due dates through the setter.
            if (this.IsDBNullValue("ResultDateTime")) { this.ResultDateTime = DateTime.Now; }
            // Observation Values
            IEntityObjectList<ObservationValue> observationValues = ObjectContext.EntityMapFactory.CreateEntityList<ObservationValue>();
            foreach (ObservationValue observationValue in resultObservationOrder.ObservationValueObservationOrder) { observationValues.Add(observationValue); }
            foreach (ObservationValue observationValue in observationValues)
            {
                observationValue.ObservationOrderUid = this.ObservationOrderUid;
                observationValue.VisitUid = this.VisitUid;
            }
            // RelAttachmentGroup
            IEntityObjectList<RelAttachmentGroup> relAttachmentGroups = ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
            // Walks backwards and clears the owner key first. If clearing the key drops an entry
            // from the source collection, the entries not yet visited keep their indexes.
            for (int i = resultObservationOrder.RelAttachmentGroupObservationOrder.Count - 1; i >= 0; i--)
            {
                RelAttachmentGroup relAttachmentGroup = resultObservationOrder.RelAttachmentGroupObservationOrder[i];
                relAttachmentGroup.ObservationOrderUid = Guid.Empty;
                relAttachmentGroups.Add(relAttachmentGroup);
            }
            foreach (RelAttachmentGroup relAttachmentGroup in relAttachmentGroups)
            {
                relAttachmentGroup.ObservationOrderUid = this.ObservationOrderUid;
                relAttachmentGroup.VisitUid = this.VisitUid;
            }
            // MessageHL7
            IEntityObjectList<MessageHL7> messageHL7s = ObjectContext.EntityMapFactory.CreateEntityList<MessageHL7>();
            foreach (MessageHL7 messageHL7 in resultObservationOrder.MessageHL7ObservationOrder) { messageHL7s.Add(messageHL7); }
            foreach (MessageHL7 messageHL7 in messageHL7s)
            {
                messageHL7.ObservationOrderUid = this.ObservationOrderUid;
                // A message's visit is moved only when it pointed at the source order's visit; a
                // message tied to some other visit keeps it.
                if (messageHL7.Message.VisitUid != Guid.Empty && messageHL7.Message.VisitUid == resultObservationOrder.VisitUid)
                {
                    messageHL7.Message.VisitUid = this.VisitUid;
                }
            }
            // RelMessageHL7ObservationOrder
            IEntityObjectList<RelMessageHL7ObservationOrder> relMessageHL7ObservationOrders = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageHL7ObservationOrder>();
            foreach (RelMessageHL7ObservationOrder relMessageHL7ObservationOrder in resultObservationOrder.RelMessageHL7ObservationOrderObservationOrder) { relMessageHL7ObservationOrders.Add(relMessageHL7ObservationOrder); }
            foreach (RelMessageHL7ObservationOrder relMessageHL7ObservationOrder in relMessageHL7ObservationOrders)
            {
                relMessageHL7ObservationOrder.ObservationOrderUid = this.ObservationOrderUid;
                // MessageUid is checked first so the Message.Message navigation is only followed
                // for a link that actually names a message; the visit moves under the same rule as
                // above.
                if (relMessageHL7ObservationOrder.MessageUid != Guid.Empty && relMessageHL7ObservationOrder.Message.Message.VisitUid != Guid.Empty && relMessageHL7ObservationOrder.Message.Message.VisitUid == resultObservationOrder.VisitUid)
                {
                    relMessageHL7ObservationOrder.Message.Message.VisitUid = this.VisitUid;
                }
            }
            // VisitAssessmentForm
            IEntityObjectList<VisitAssessmentForm> visitAssessmentForms = ObjectContext.EntityMapFactory.CreateEntityList<VisitAssessmentForm>();
            foreach (VisitAssessmentForm visitAssessmentForm in resultObservationOrder.VisitAssessmentFormObservationOrder) { visitAssessmentForms.Add(visitAssessmentForm); }
            foreach (VisitAssessmentForm visitAssessmentForm in visitAssessmentForms)
            {
                visitAssessmentForm.ObservationOrderUid = this.ObservationOrderUid;
                // An assessment form keeps its visit unless it was the source order's visit.
                if (visitAssessmentForm.VisitUid != Guid.Empty && visitAssessmentForm.VisitUid == resultObservationOrder.VisitUid)
                {
                    visitAssessmentForm.VisitUid = this.VisitUid;
                }
            }
            // ObservationOrderResultStatusHistory
            IEntityObjectList<ObservationOrderResultStatusHistory> observationOrderResultStatusHistorys = ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrderResultStatusHistory>();
            foreach (ObservationOrderResultStatusHistory observationOrderResultStatusHistory in resultObservationOrder.ObservationOrderResultStatusHistoryObservationOrder) { observationOrderResultStatusHistorys.Add(observationOrderResultStatusHistory); }
            foreach (ObservationOrderResultStatusHistory observationOrderResultStatusHistory in observationOrderResultStatusHistorys)
            {
                observationOrderResultStatusHistory.ObservationOrderUid = this.ObservationOrderUid;
            }
            // A stored procedure decides whether the source's visit may also be deleted. Any
            // result that is not a bool, such as null or DBNull, counts as no.
            bool canDeleteVisitAfterDeleteObservationOrder = false;
            var cmd = new DbObjectContextCommand("GetCanDeleteVisitAfterDeleteObservationOrder");
            cmd.AddParameter("@ObservationOrderUid", resultObservationOrderUid);
            object rslt = this.Context.ExecuteScalar(cmd);
            if (rslt is bool)
            {
                canDeleteVisitAfterDeleteObservationOrder = (bool)rslt;
            }
            if (canDeleteVisitAfterDeleteObservationOrder)
            {
                // ResultingVisitUid is redirected to this visit before the source visit is
                // deleted, so it does not point to the deleted visit.
                if (this.ResultingVisitUid != Guid.Empty && this.ResultingVisitUid == resultObservationOrder.VisitUid) { this.ResultingVisitUid = this.VisitUid; }
                // The visit is read through the source order before that order's Delete call, and
                // it is deleted after the order.
                Visit visit = resultObservationOrder.Visit;
                resultObservationOrder.Delete();
                visit.Delete();
            }
            else
            {
                resultObservationOrder.Delete();
            }
            // The status and case-phase rules applied before the child records were moved are
            // applied again here, after the deletes.
            if (this.ResultStatusID < ObservationOrder.RESULTSTATUSID_RESULTED) { this.ResultStatusID = ObservationOrder.RESULTSTATUSID_RESULTED; }
            if (this.CaseTypePhaseUid == Guid.Empty && this.VisitUid != Guid.Empty && this.Visit.PatientCaseUid != Guid.Empty) { this.CaseTypePhaseUid = this.Visit.PatientCase.CaseTypePhaseUid; }
            return true;
        }
        #endregion

        /// <summary>
        /// Copies this order into another visit, optionally in a different context; a null context
        /// means this order's own context. The clone gets the new VisitUid, and each observation
        /// value is cloned with its ObservationOrderUid pointing at the new order. No other child
        /// records are cloned here.
        /// </summary>
        public ObservationOrder CloneToVisit(ObjectContext objectContext, Guid visitUid)
        {
            if (objectContext == null) { objectContext = this.Context; }
            Dictionary<string, object> nameValues = new Dictionary<string, object>();
            nameValues.Add("VisitUid", visitUid);
            ObservationOrder newObservationOrder = this.Clone(objectContext, nameValues) as ObservationOrder;
            // A fresh dictionary is built so that the value clones receive only the new order key
            // and not the VisitUid override.
            nameValues = new Dictionary<string, object>();
            nameValues.Add("ObservationOrderUid", newObservationOrder.ObservationOrderUid);
            foreach (ObservationValue observationValue in this.ObservationValueObservationOrder)
            {
                observationValue.Clone(objectContext, nameValues);
            }
            return newObservationOrder;
        }
    }
}
