/*
 * Represents one procedure line on a visit and manages the lab order data tied to it. Create
 * builds a new line from a procedure definition, renumbers the visit's display order, links
 * diagnoses and fills OrderInfo defaults. Those defaults come from the insurance plan's preferred
 * laboratories and from the laboratory's XML order defaults, which SetDefaultLaboratoryOrder
 * reads. CreateOrder turns OrderInfo into one or more ObservationOrder rows, one per start date.
 * It also stamps the message dates that CreatePatientMessage, CreateUserMessage and
 * CreateOverdueMessage clear once they build their message. The OrderInfo_Sync methods copy fields
 * between OrderInfo and the earliest observation order, and the Coalesced properties pick one
 * order or provider for display and fee schedule lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Neo.Core;
using Neo.Framework;

using System.Xml.Linq;

using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A visit procedure row that also serves as a display-ordered visit item, a selectable visit
    /// item, a source of attributes for fee schedule rules and a financial note procedure. Most of
    /// its order logic reads and writes the OrderInfo object and the ObservationOrderVisitProcedure
    /// collection inherited from the base class.
    /// </summary>
    public class VisitProcedure : VisitProcedureBase, IVisitItemDisplayOrder, IVisitItemSelectVisitProcedure, IFeeScheduleRuleAttributeProvider, IFinancialNoteProcedure
    {
        #region Instance Variables

        protected bool isAddIn = false;
        /// <summary>
        /// Fallback accession value returned by OrderInfo_Accession only when the earliest
        /// observation order exists but carries neither accession number; the setter writes only
        /// this field.
        /// </summary>
        private string orderInfo_Accession = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Instances wrap a data row within an object context; Create obtains new ones through the
        /// visit rather than calling this constructor directly.
        /// </summary>
        protected internal VisitProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        #endregion

        #region IGeneralObject Methods

        /// <summary>
        /// Resolves property names used by generic callers, such as templates or grids, to the
        /// computed properties of this class, so callers can read derived order and provider values
        /// by name.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Description": return this.Description;
                case "CoalescedObservationOrder": return this.CoalescedObservationOrder;
                case "OrderCarePlanDate": return this.OrderCarePlanDate;
                case "OrderFutureDate": return this.OrderFutureDate;
                case "OrderLOINC": return this.OrderLOINC;
                case "OrderPerformDate": return this.OrderPerformDate;
                case "OrderResultStatus": return this.OrderResultStatus;
                case "OrderObservationUid": return this.OrderObservationUid;
                case "OrderObservationDesc": return this.OrderObservationDesc;
                // The three Provider names map to the coalesced rendering provider values, which
                // fall back to the visit's provider when no rendering provider is set.
                case "ProviderName": return this.CoalescedRenderingProviderName;
                case "ProviderAddress": return this.CoalescedRenderingProviderAddress;
                case "ProviderPhone": return this.CoalescedRenderingProviderPhone;

                // Any name not listed here is resolved by the base class, so adding a case shadows
                // a base property of the same name.
                default: return base.GetProperty(propName);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read-only alias of Name, so "Description" requests through GetProperty return the line's
        /// name.
        /// </summary>
        public string Description
        {
            get { return Name; }
        }

        #endregion

        #region method static Create

        /// <summary>
        /// Builds a new procedure line on the visit and returns it with display order, diagnosis
        /// links and order defaults set. When the procedure asks for an observation order and has
        /// no laboratory order mappings, it also creates a pending ObservationOrder. The order of
        /// steps matters, because later defaults read fields set earlier, such as IsPerformed and
        /// the order provider.
        /// </summary>
        public static VisitProcedure Create(Visit visit, IProcedureBase procedureBase, string procName, string procNotes, ProviderBase.AutoLinkDxCpts autoLinkDiagnosis, bool IsServicePerformed, System.Guid orderProviderUid, System.Guid procedureCategoryUid, System.Guid panelUid, System.Guid currentUserGuid, string loginName)
        {
            // The visit creates the item with audit data for the login; every later step fills
            // fields on that new instance.
            VisitProcedure newVisitProcedure = visit.VisitItemCreate<VisitProcedure>(loginName, currentUserGuid);
            newVisitProcedure.VisitUid = visit.VisitUid;
            newVisitProcedure.IsPerformed = IsServicePerformed;
            // A line counts as evaluation and management only when it is performed and the
            // procedure definition is flagged as such; an ordered, not performed, line never is.
            newVisitProcedure.IsEM = IsServicePerformed && procedureBase.IsEM;
            newVisitProcedure.ProcedureUid = procedureBase.ProcedureUid;
            newVisitProcedure.Code = procedureBase.Code;

            // A caller-supplied name wins; an empty or null procName falls back to the
            // definition's short description.
            newVisitProcedure.Name = (!string.IsNullOrEmpty(procName)) ? procName : procedureBase.ShortDescription;
            newVisitProcedure.Notes = procNotes;
            newVisitProcedure.ProcedureCategoryUid = procedureCategoryUid;
            newVisitProcedure.ProcedurePanelUid = panelUid;
            // Unit starts at 1 and is replaced below only for full IProcedure definitions that
            // carry a non-zero unit.
            newVisitProcedure.Unit = 1;
            newVisitProcedure.SortToBottom = procedureBase.SortToBottom;
            newVisitProcedure.LastModifiedDate = DateTime.Now;
            newVisitProcedure.LastModifiedByUid = currentUserGuid;

            if (procedureBase is IProcedure)
            {
                IProcedure procedure = (IProcedure)procedureBase;
                // A definition with Unit 3 gives 3 units; a null unit or a stored 0 both give 1,
                // so a line never starts with zero units.
                newVisitProcedure.Unit = (procedure.UnitNull.HasValue && procedure.Unit != 0) ? procedure.Unit : 1;
                newVisitProcedure.AddToHistoryGroupUid = procedure.HistoryGroupUid;
                newVisitProcedure.ProcedureModifier1Uid = procedure.ProcedureModifier1Uid;
                newVisitProcedure.ProcedureModifier2Uid = procedure.ProcedureModifier2Uid;
                newVisitProcedure.ProcedureModifier3Uid = procedure.ProcedureModifier3Uid;
                newVisitProcedure.ProcedureModifier4Uid = procedure.ProcedureModifier4Uid;
            }

            // Display orders are renumbered from 1 across the performed or the ordered lines,
            // whichever group the new line belongs to.
            int displayOrder = 1;
            // Selects the lines in the same performed or ordered group while leaving out the new
            // line itself, so only the existing lines are renumbered in the loops below.
            IEntityObjectList<VisitProcedure> visitProcedures = visit.VisitProcedureVisit.Find("IsPerformed={0} AND VisitProcedureUid!={1}", IsServicePerformed, newVisitProcedure.VisitProcedureUid);
            if ((visitProcedures != null)&&(visitProcedures.Count() > 1))
            {
                visitProcedures.Sort(new PropertyComparer("DisplayOrder", SortDirection.Ascending));
            }

            // A new line marked SortToBottom is appended after every existing line: the loop packs
            // the existing ones to 1..n, and the check after the loops gives the new line n+1.
            if (newVisitProcedure.SortToBottom)
            {
                foreach (VisitProcedure visitProcedure in visitProcedures)
                {
                    if (visitProcedure.DisplayOrder != displayOrder) { visitProcedure.DisplayOrder = displayOrder; }
                    displayOrder++;
                }
            }
            else
            {
                // Otherwise the new line is placed just before the first existing line that sorts
                // to the bottom. Example: A(1), B(2) and a bottom line C(3); A stays 1, B stays 2,
                // the new line takes 3 and C moves to 4.
                bool newVisitProcedureInPlace = false;
                foreach (VisitProcedure visitProcedure in visitProcedures)
                {
                    if (!newVisitProcedureInPlace)
                    {
                        // Only the first SortToBottom line triggers placement, because the flag
                        // then stays true for the rest of the loop.
                        if (visitProcedure.SortToBottom)
                        {
                            newVisitProcedureInPlace = true;
                            newVisitProcedure.DisplayOrder = displayOrder++;
                        }
                    }
                    if (visitProcedure.DisplayOrder != displayOrder) { visitProcedure.DisplayOrder = displayOrder; }
                    displayOrder++;
                }
            }

            // Covers the cases where the loop assigned nothing, such as no existing lines or no
            // bottom line among them; the new line then takes the next number after the existing
            // ones.
            if (newVisitProcedure.DisplayOrder == 0) { newVisitProcedure.DisplayOrder = displayOrder; }

            // Diagnoses are linked when the setting is AutoLinkAll, when it is AutoLinkOnlyEM and
            // this line is E/M, or when the visit reports a mapped auto-link for this line;
            // otherwise nothing is linked.
            if (autoLinkDiagnosis == ProviderBase.AutoLinkDxCpts.AutoLinkAll)
            {
                visit.AutoLinkDiagnosis(newVisitProcedure);
            }
            else if ((newVisitProcedure.IsEM) && (autoLinkDiagnosis == ProviderBase.AutoLinkDxCpts.AutoLinkOnlyEM))
            {
                visit.AutoLinkDiagnosis(newVisitProcedure);
            }
            else if (newVisitProcedure.Visit.HasMappedAutoLinkDiagnosis(newVisitProcedure))
            {
                visit.AutoLinkDiagnosis(newVisitProcedure);
            }

            //Set Default values
            newVisitProcedure.OrderInfo.OrderProviderUid = orderProviderUid;
            newVisitProcedure.OrderInfo.MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_ROUTINE;
            // The default laboratory comes from the insurance plan's preferred list, filtered to
            // laboratories valid for this procedure, or else from the first valid laboratory. The
            // default bill type depends on IsPerformed, which is set above.
            newVisitProcedure.OrderInfo.LaboratoryUid = newVisitProcedure.defaultOrderInfo_LaboratoryUid;
            newVisitProcedure.OrderInfo.BillTypeUid = newVisitProcedure.defaultOrderInfo_BillTypeUid;
            newVisitProcedure.OrderInfo.OrderDate = DateTime.Now;
            newVisitProcedure.OrderInfo.DueDate = DateTime.Now;
            newVisitProcedure.OrderInfo.CreatedBy = currentUserGuid;
            newVisitProcedure.OrderInfo.CreatedDateTime = (PrmDateTime)DateTime.Now;
            // Runs last because it reads OrderInfo.LaboratoryUid, OrderDate and OrderProviderUid
            // set just above; it may move DueDate and fill the flags and recipient lists that
            // CreateOrder later uses.
            newVisitProcedure.SetDefaultLaboratoryOrder();

            visitProcedures = visit.VisitProcedureVisit.Find("IsPerformed={0} AND VisitUid={1}", IsServicePerformed, visit.VisitUid);
            if ((visitProcedures != null) && (visitProcedures.Count() > 1))
            {
                visitProcedures.Sort(new PropertyComparer("DisplayOrder", SortDirection.Ascending));
            }

            // Add Observation Order 
            if (newVisitProcedure.Procedure.GenerateObservationOrder)
            {
                // No observation order is created for a line that has a negation reason.
                if (newVisitProcedure.NegationReasonUid == System.Guid.Empty)
                {
                    // The pending order is built here only when the procedure has no laboratory
                    // order mappings at all; mapped procedures get their orders through
                    // CreateOrder.
                    if (((ObjectRelationBase<cyviRix.Prm.BusinessObject.RelProcedureLaboratoryOrder>)(newVisitProcedure.Procedure.RelProcedureLaboratoryOrderProcedure)).Count == 0)
                    {
                        // The new order copies OrderInfo values, dated today, with a pending
                        // status and GenerateLabOrder set.
                        ObservationOrder newObservationOrder = new ObservationOrderFactory(newVisitProcedure.Context).CreateObject(Guid.NewGuid());
                        newObservationOrder.PatientUid = newVisitProcedure.Visit.PatientUid;
                        newObservationOrder.VisitUid = newVisitProcedure.Visit.VisitUid;
                        newObservationOrder.VisitProcedureUid = newVisitProcedure.VisitProcedureUid;
                        newObservationOrder.PatientCaseUid = newVisitProcedure.Visit.PatientCaseUid;
                        newObservationOrder.CreatedDateTime = (DateTime)newVisitProcedure.OrderInfo.CreatedDateTime;
                        newObservationOrder.CreatedBy = newVisitProcedure.OrderInfo.CreatedBy;
                        newObservationOrder.MessageUrgencyUid = newVisitProcedure.OrderInfo.MessageUrgencyUid;
                        newObservationOrder.Technician = newVisitProcedure.OrderInfo.Technician;
                        newObservationOrder.LaboratoryUid = newVisitProcedure.OrderInfo.LaboratoryUid;
                        newObservationOrder.LaboratoryOrderUid = newVisitProcedure.OrderInfo_LaboratoryOrderUid;
                        newObservationOrder.BillTypeUid = newVisitProcedure.OrderInfo.BillTypeUid;
                        newObservationOrder.PSC = newVisitProcedure.OrderInfo.PSC_Bool;
                        newObservationOrder.Fasting = newVisitProcedure.OrderInfo.Fasting_Bool;
                        newObservationOrder.OrderDate = DateTime.Now.Date;
                        newObservationOrder.OrderDateTime = (PrmDateTime)DateTime.Now;
                        newObservationOrder.DueDate = DateTime.Now.Date;
                        newObservationOrder.ResultStatusID = 2; //pending
                        newObservationOrder.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_PENDING;
                        newObservationOrder.GenerateLabOrder = true;
                        newObservationOrder.OrderProviderUid = newVisitProcedure.OrderInfo.OrderProviderUid;
                        // Extract date and time are stamped only when the order is not PSC. An
                        // existing OrderInfo extract value is kept; otherwise it is set to now,
                        // and the order gets the same value.
                        if (!newVisitProcedure.OrderInfo.PSC_Bool)
                        {
                            if ((newVisitProcedure.OrderInfo.ExtractDateTime == null) || (!newVisitProcedure.OrderInfo.ExtractDateTime.HasValue))
                            {
                                newVisitProcedure.OrderInfo.ExtractDateTime = (PrmDateTime)DateTime.Now;
                            }
                            newObservationOrder.ExtractDateTime = newVisitProcedure.OrderInfo.ExtractDateTime;
                        }

                    }
                }
            }

            return newVisitProcedure;
        }

        #endregion

        #region method CreateOrder

        /// <summary>
        /// Creates or refreshes the observation orders for this line from OrderInfo and returns
        /// without change when the procedure generates no orders or the line has a negation reason.
        /// When an order already exists it is updated in place for a single date. Otherwise one new
        /// order is created for OrderDate and one for each recurrence date. The optional technician
        /// name is written to every order touched.
        /// </summary>
        public void CreateOrder(string labTecnician = null)
        {
            if (!Procedure.GenerateObservationOrder) { return; }
            if (NegationReasonUid != System.Guid.Empty) { return; }

            if (OrderInfo.CreatedDateTime == null)  // Check if not set already
            {
                // Defaults are filled only on the first call, while OrderInfo.CreatedDateTime is
                // still null. The provider is the visit's rendering provider, falling back to the
                // visit provider, and it is also used as CreatedBy when none is set.
                Guid providerUid = Visit.RenderingProviderUid;
                if (providerUid == Guid.Empty) { providerUid = Visit.ProviderUid; }
                if (this.OrderInfo.OrderProviderUid == Guid.Empty) { this.OrderInfo.OrderProviderUid = providerUid; }
                if (this.OrderInfo.MessageUrgencyUid == Guid.Empty) { this.OrderInfo.MessageUrgencyUid = ListMessageUrgency.LIST_MESSAGE_URGENCY_ROUTINE; } 
                if (this.OrderInfo.BillTypeUid == Guid.Empty) { this.OrderInfo.BillTypeUid = defaultOrderInfo_BillTypeUid; }
                // A null OrderInfo date and a date without a value are both treated as unset and
                // replaced with now.
                if ((OrderInfo.OrderDate == null) || (!OrderInfo.OrderDate.HasValue)) { this.OrderInfo.OrderDate = DateTime.Now; }
                if ((OrderInfo.DueDate == null) || (!OrderInfo.DueDate.HasValue)) { this.OrderInfo.DueDate = DateTime.Now; }
                if (this.OrderInfo.CreatedBy == Guid.Empty) { this.OrderInfo.CreatedBy = providerUid; }
                // Setting CreatedDateTime marks OrderInfo as initialized, so later calls skip this
                // block and keep values the user has edited.
                this.OrderInfo.CreatedDateTime = (PrmDateTime)DateTime.Now;
                // A laboratory default, and the XML order defaults that go with it, are applied
                // only when no laboratory was chosen, so a chosen laboratory keeps its settings.
                if (this.OrderInfo.LaboratoryUid == Guid.Empty) 
                { 
                    OrderInfo.LaboratoryUid = defaultOrderInfo_LaboratoryUid;
                    SetDefaultLaboratoryOrder();
                }
            }

            // With an existing order, OrderInfo is first refreshed from it, so the loop below
            // writes back the order's own values merged with any OrderInfo fields the sync does
            // not overwrite.
            bool isExistingObservation = (OrderInfo_ObservationOrder != null);
            if (isExistingObservation) { OrderInfo_SyncFromObservationOrder(); }

            // OrderDate is always the first start date; recurrence dates are appended after it
            // only for new orders.
            List<NeoDate> datesToStart = new List<NeoDate>();
            datesToStart.Add(OrderInfo.OrderDate);

            if (!isExistingObservation)
            {
                // Expands the recurrence settings stored on OrderInfo into a list of dates
                // starting from OrderDate; an order without a recurrence is expected to produce no
                // extra dates.
                List<DateTime> recurranceDates = ScheduleRecurrenceUtility.CreateRecurrenceSchedule(
                    OrderInfo.OrderDate, OrderInfo.RecurrenceType_Enum, OrderInfo.RecurrenceEndType_Enum, //startDate, recurrenceType, recurrenceEndType,
                    OrderInfo.RecurrenceEndAfter_Short, OrderInfo.RecurrenceEndBy,  // recurrenceEndAfter, recurrenceEndBy,
                    OrderInfo.RecurrencePatternDailyType_Enum, OrderInfo.RecurrencePatternDailyEvery_Short, // dailyRecurDaysType, dailyRecurDaysEvery, 
                    OrderInfo.RecurrencePatternWeekly_Short,
                    OrderInfo.RecurrencePatternWeeklySunday_Bool, OrderInfo.RecurrencePatternWeeklyMonday_Bool, OrderInfo.RecurrencePatternWeeklyTuesday_Bool, //  weeklyRecurWeeks, weeklyRecursOnSunday, weeklyRecurOnMonday, weeklyRecurOnTuesday, 
                    OrderInfo.RecurrencePatternWeeklyWednesday_Bool, OrderInfo.RecurrencePatternWeeklyThursday_Bool, OrderInfo.RecurrencePatternWeeklyFriday_Bool, // weeklyRecurOnWednesday, weeklyRecurOnThursday, weeklyRecurOnFriday, 
                    OrderInfo.RecurrencePatternWeeklySaturday_Bool, // weeklyRecurOnSaturday, 
                    OrderInfo.RecurrencePatternMonthlyType_Enum, // monthlyRecurType, 
                    OrderInfo.RecurrencePatternMonthlyDayOfMonth_Short, // monthlyRecurDayOfThe Month, 
                    OrderInfo.RecurrencePatternMonthlyEvery_Short, // monthlyRecurTheEvery, 
                    OrderInfo.RecurrencePatternMonthlyTheEvery_Short, // monthlyRecurTheEvery, 
                    OrderInfo.RecurrencePatternMonthlyTheDaySelect_Enum, // monthlyRecurTheDaySelect, 
                    OrderInfo.RecurrencePatternMonthlyTheDayOfMonth_Enum // monthlyRecurTheDayOfTheMonth
                    );
                foreach (DateTime item in recurranceDates) { datesToStart.Add(item); }
            }

            // Each order keeps the same gap between order and due date. Example: OrderDate day D
            // and DueDate D+7 give 7, so a recurrence on day R is due on R+7. A due date before
            // the order date gives 0, making the order due on its start day.
            int diffDays = (OrderInfo.DueDate.DateTime - OrderInfo.OrderDate.DateTime).Days;
            if (diffDays < 0) { diffDays = 0; }
            ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(Context);
            foreach (NeoDate beginOrderDate in datesToStart)
            {
                DateTime dtBeginOrder = (System.DateTime)beginOrderDate;
                // Reuses the existing earliest order when there is one; with an existing order
                // datesToStart holds a single date, so only that order is written.
                ObservationOrder ObservationOrder = (isExistingObservation) ? OrderInfo_ObservationOrder : observationOrderFactory.CreateObject(Guid.NewGuid());
                ObservationOrder.PatientUid = Visit.PatientUid;
                ObservationOrder.OrderProviderUid = OrderInfo.OrderProviderUid;
                ObservationOrder.VisitUid = Visit.VisitUid;
                ObservationOrder.VisitProcedureUid = VisitProcedureUid;
                ObservationOrder.PatientCaseUid = Visit.PatientCaseUid;
                ObservationOrder.CreatedDateTime = (DateTime)OrderInfo.CreatedDateTime;
                ObservationOrder.CreatedBy = OrderInfo.CreatedBy;
                ObservationOrder.MessageUrgencyUid = OrderInfo.MessageUrgencyUid;
                ObservationOrder.Technician = OrderInfo.Technician;
                ObservationOrder.LaboratoryUid = OrderInfo.LaboratoryUid;
                ObservationOrder.LaboratoryOrderUid = OrderInfo_LaboratoryOrderUid;
                ObservationOrder.BillTypeUid = OrderInfo.BillTypeUid;
                ObservationOrder.PSC = OrderInfo.PSC_Bool;
                ObservationOrder.Fasting = OrderInfo.Fasting_Bool;
                // Overwrites the Technician copied from OrderInfo a few lines above, so the order
                // ends up with the labTecnician argument, which is null when it is omitted.
                ObservationOrder.Technician = labTecnician;

                // A start date that is now or past makes the order current: order date is today,
                // and the due date still counts from the start date. Only current, non-PSC orders
                // get an extract date, reusing OrderInfo's value or stamping now.
                if (dtBeginOrder <= System.DateTime.Now)
                {
                    ObservationOrder.OrderDate = DateTime.Now.Date;
                    ObservationOrder.OrderDateTime = (PrmDateTime)DateTime.Now;
                    ObservationOrder.DueDate = dtBeginOrder.AddDays(diffDays);

                    if (!ObservationOrder.PSC)
                    {
                        if ((OrderInfo.ExtractDateTime == null) || (!OrderInfo.ExtractDateTime.HasValue))
                        {
                            OrderInfo.ExtractDateTime = (PrmDateTime)DateTime.Now;
                        }
                        ObservationOrder.ExtractDateTime = OrderInfo.ExtractDateTime;
                    }
                }
                else
                {
                    // A future start date becomes the order's own order date and time, and the due
                    // date follows the same gap.
                    ObservationOrder.OrderDate = dtBeginOrder.Date;
                    ObservationOrder.OrderDateTime = (PrmDateTime)dtBeginOrder;
                    ObservationOrder.DueDate = dtBeginOrder.AddDays(diffDays);
                }

                // A laboratory order mapping for the chosen laboratory makes the status Ordered;
                // without one it is Pending. Both the numeric ID and the status GUID are set
                // together so they agree.
                if (OrderInfo_LaboratoryOrderUid != System.Guid.Empty)
                {
                    ObservationOrder.ResultStatusID = 1; //Ordered
                    ObservationOrder.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_ORDERED;
                }
                else 
                {
                    ObservationOrder.ResultStatusID = 2; //pending
                    ObservationOrder.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_PENDING;
                }
                ObservationOrder.GenerateLabOrder = true;

                if (OrderInfo.PatientMessage_Bool)
                {
                    // A patient reminder date is set only for orders dated after today. Example:
                    // OrderDate D with PatientMessageDays 3 gives a date of D-3.
                    if (ObservationOrder.OrderDate > DateTime.Now.Date)
                    {
                        ObservationOrder.PatientMessageDate = ObservationOrder.OrderDate.AddDays(-OrderInfo.PatientMessageDays_Short);
                    }
                }

                if (OrderInfo.UserMessage_Bool)
                {
                    // A user message date is set even for orders dated today or earlier, and it
                    // counts back from the order date.
                    ObservationOrder.UserMessageDate = ObservationOrder.OrderDate.AddDays(-OrderInfo.UserMessageDays_Short);
                }

                if (OrderInfo.OverdueMessage_Bool)
                {
                    // The overdue date counts forward from the due date. Example: due day D with
                    // OverdueMessageDays 2 gives D+2.
                    ObservationOrder.OverdueMessageDate = ObservationOrder.DueDate.AddDays(OrderInfo.OverdueMessageDays_Short);
                }
            }
        }

        #endregion

        #region method CreatePatientMessage

        /// <summary>
        /// Builds a patient input message for an observation order: the message entity, a survey
        /// row sharing its MessageUid that holds an XML description of the service order, and a
        /// recipient row for the patient. It returns nothing; the created objects live in the
        /// context, which the caller must save.
        /// </summary>
        public void CreatePatientMessage(ObservationOrder oo, string formattingTemplateHTML)
        {
            Message_Patient_Input message_Patient_Input = Context.CreateObject<Message_Patient_Input>();
            message_Patient_Input.PersonUid = Visit.PatientUid;
            // Fixed subtype GUID; the same value is written into the XML below, so a change must
            // be made in both places.
            message_Patient_Input.MessageSubTypeUid = new Guid("8080C9D5-BE1C-478B-AF6C-E179102E0C46");
            message_Patient_Input.Header = "Patient Service Order";
            message_Patient_Input.MessageUrgencyUid = SystemGuid.MessageUrgency_Routine;
            message_Patient_Input.DateToBeCompleted = oo.OrderDateTime;
            message_Patient_Input.VisitUid = VisitUid;

            // The HTML body is set through the cast view of the same message object.
            Message_Patient_Input message = message_Patient_Input.Cast<Message_Patient_Input>();
            message.MessageDataXML.MessageBodyHtml = formattingTemplateHTML;

            // The survey is keyed by the message's UID, which ties the XML payload to this
            // message.
            MessageSurvey messageSurvey = new MessageSurveyFactory(Context).CreateObject(message_Patient_Input.MessageUid);
            XDocument messageXml = XDocument.Parse("<ServiceOrder/>");
            // An XElement whose content is null becomes an empty element, so SentDate, SentTime,
            // ParentMessageUid, FromUid and FromName are written as empty tags. The
            // VisitProcedureUid and ObservationOrderUid elements point back to the order, and Code
            // and Description come from the procedure definition.
            messageXml.Root.Add(new XElement("Message", new XElement("SentDate", null),
                                                        new XElement("SentTime", null),
                                                        new XElement("ParentMessageUid", null),
                                                        new XElement("MessageType",
                                                                     new XElement("MessageTypeUid", message_Patient_Input.MessageTypeUid),
                                                                     new XElement("MessageTypeText", "Patient Input")),
                                                        new XElement("MessageSubType",
                                                                     new XElement("MessageSubTypeUid", message_Patient_Input.MessageSubTypeUid),
                                                                     new XElement("MessageSubTypeText", "Patient Service Order")),
                                                        new XElement("MessageUrgency",
                                                                     new XElement("MessageUrgencyUid", message_Patient_Input.MessageUrgencyUid),
                                                                     new XElement("MessageUrgencyText", "Routine")),
                                                        new XElement("From",
                                                                     new XElement("FromIsPerson", false),
                                                                     new XElement("FromUid", null),
                                                                     new XElement("FromName", null)),
                                                        new XElement("To",
                                                                     new XElement("ToIsPerson", true),
                                                                     new XElement("ToUid", message_Patient_Input.PersonUid),
                                                                     new XElement("ToName", message_Patient_Input.Person.Name)),
                                                        new XElement("MessageHeader",
                                                                     new XElement("Text", "Service Order - " + Procedure.ShortDescription)),
                                                        new XElement("MessageBody",
                                                                     new XElement("Text", formattingTemplateHTML)),
                                                        new XElement("VisitProcedureUid", oo.VisitProcedureUid),
                                                        new XElement("ObservationOrderUid", oo.ObservationOrderUid),
                                                        new XElement("Code", Procedure.Code),
                                                        new XElement("Description", Procedure.ShortDescription)));
            messageSurvey.MessageXml = messageXml.ToString();

            // The recipient row links the message to the order's patient UID as its user.
            MessageUserFactory messageUserFactory = new MessageUserFactory(oo.Context);
            MessageUser messageUser = messageUserFactory.CreateObject();
            messageUser.MessageUid = message_Patient_Input.MessageUid;
            messageUser.UserUid = oo.PatientUid;
            
            // Clearing PatientMessageDate on the order removes the date that CreateOrder derived
            // from PatientMessageDays once this message exists.
            oo.PatientMessageDate = null;
        }

        #endregion

        #region method CreateUserMessage

        /// <summary>
        /// Creates a task message for the order and one recipient row per entry in
        /// OrderInfo.UserMessageList_Collection, then clears the order's UserMessageDate. The task
        /// is due at the order's date and time.
        /// </summary>
        public void CreateUserMessage(ObservationOrder oo, string formattingTemplateHTML)
        {
            Message_Task message_Task = Context.CreateObject<Message_Task>();
            message_Task.PersonUid = Visit.PatientUid;
            message_Task.MessageSubTypeUid = new Guid("7F814246-7D2D-440B-B365-824A3D7B1E1A");
            message_Task.Header = "Order Authorization Request";
            message_Task.MessageUrgencyUid = SystemGuid.MessageUrgency_Routine;
            message_Task.DateToBeCompleted = oo.OrderDateTime;
            message_Task.VisitUid = VisitUid;
            message_Task.MessageDataXML.MessageBodyHtml = formattingTemplateHTML;

            // The task note is the header followed by a new line and "code - short description" of
            // the procedure.
            MessageTask messageTask = new MessageTaskFactory(Context).CreateObject(message_Task.MessageUid);
            messageTask.Note = message_Task.Header + "\n" + Procedure.Code + " - " + Procedure.ShortDescription;

            MessageUserFactory messageUserFactory = new MessageUserFactory(oo.Context);
            // Each GUID in the list is resolved against a combined view of users and user groups;
            // GUIDs the view cannot find are skipped and get no recipient row.
            foreach (System.Guid guid in OrderInfo.UserMessageList_Collection)
            {
                ViewFindUserAndUserGroup fUG = new ViewFindUserAndUserGroupFactory(Context).FindObject(guid);
                if(fUG !=null)
                {
                    MessageUser messageUser = messageUserFactory.CreateObject();
                    messageUser.MessageUid = message_Task.MessageUid;
                    // "User" entries fill UserUid and "Group" entries fill UserGroupUid; any other
                    // type gets a recipient row with only MessageUid set.
                    switch (fUG.UserGroupType)
                    {
                        case "User":
                            messageUser.UserUid = fUG.UId;
                            break;
                        case "Group":
                            messageUser.UserGroupUid = fUG.UId;
                            break;
                    }
                }
            }
            // Clearing UserMessageDate removes the date CreateOrder derived from UserMessageDays.
            oo.UserMessageDate = null;
        }

        #endregion

        #region method CreateOverdueMessage

        /// <summary>
        /// Same shape as CreateUserMessage, but recipients come from
        /// OrderInfo.OverdueMessageList_Collection and the task is due at the order's due date
        /// instead of its order date.
        /// </summary>
        public void CreateOverdueMessage(ObservationOrder oo, string formattingTemplateHTML)
        {
            Message_Task message_Task = Context.CreateObject<Message_Task>();
            message_Task.PersonUid = Visit.PatientUid;
            message_Task.MessageSubTypeUid = new Guid("71ACDC27-DC2A-4BB3-9311-9FD769CDC9AE");
            message_Task.Header = "Order Alert: result not received yet.";
            message_Task.MessageUrgencyUid = SystemGuid.MessageUrgency_Routine;
            message_Task.DateToBeCompleted = oo.DueDate;
            message_Task.VisitUid = VisitUid;
            message_Task.MessageDataXML.MessageBodyHtml = formattingTemplateHTML;

            MessageTask messageTask = new MessageTaskFactory(Context).CreateObject(message_Task.MessageUid);
            messageTask.Note = message_Task.Header + "\n" + Procedure.Code + " - " + Procedure.ShortDescription;

            MessageUserFactory messageUserFactory = new MessageUserFactory(oo.Context);
            // List entries are resolved and routed to user or group recipients in the same way as
            // for user messages.
            foreach (Guid guid in OrderInfo.OverdueMessageList_Collection)
            {
                ViewFindUserAndUserGroup fUG = new ViewFindUserAndUserGroupFactory(Context).FindObject(guid);
                if (fUG != null)
                {
                    MessageUser messageUser = messageUserFactory.CreateObject();
                    messageUser.MessageUid = message_Task.MessageUid;
                    switch (fUG.UserGroupType)
                    {
                        case "User":
                            messageUser.UserUid = fUG.UId;
                            break;
                        case "Group":
                            messageUser.UserGroupUid = fUG.UId;
                            break;
                    }
                }
            }
            // Clearing OverdueMessageDate removes the date CreateOrder derived from
            // OverdueMessageDays.
            oo.OverdueMessageDate = null;
        }

        #endregion

        #region method ValidLaboratory

        /// <summary>
        /// Returns the laboratories that have an order mapping for this line's procedure, without
        /// repeats, in the mappings' DisplayOrder. A line with no procedure yields an empty list.
        /// </summary>
        public List<Guid> ValidLaboratory()
        {
            List<Guid> validLabUids = new List<Guid>();
            if (ProcedureUid != System.Guid.Empty)
            {
                foreach (RelProcedureLaboratoryOrder rpl in Procedure.RelProcedureLaboratoryOrderProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
                {
                    // A laboratory with several mapped orders appears once, at the position of its
                    // first mapping.
                    if (!validLabUids.Contains(rpl.LaboratoryOrder.LaboratoryUid))
                    {
                        validLabUids.Add(rpl.LaboratoryOrder.LaboratoryUid);
                    }
                }
            }
            return validLabUids;
        }

        #endregion

        #region method PreferredLaboratory

        /// <summary>
        /// Returns the preferred laboratories stored in the visit insurance plan's order defaults,
        /// or in the carrier's when the plan gives none. With validOnly, an entry is kept only if
        /// ValidLaboratory lists it and it is not already in the result; without it, every listed
        /// GUID is kept in stored order.
        /// </summary>
        public List<Guid> PreferredLaboratory(bool validOnly)
        {
            List<Guid> validLabUids = ValidLaboratory();
            List<Guid> preferedLabUids = new List<Guid>();
            InsurancePlan plan = Visit.GetInsurancePlan();
            if ((plan != null) && (!string.IsNullOrEmpty(plan.OrderDefaults)))
            {
                // The order defaults hold XML fragments without a single root, so they are wrapped
                // in a root element before parsing.
                XDocument piOrderDefaultsXml = XDocument.Parse("<root>" + plan.OrderDefaults + "</root>");
                string strGuids = XUtil.GetElementAttributeValue(piOrderDefaultsXml, "//Control[@Name='findTextControlPreferredLaboratories']", "Guid");
                if (!string.IsNullOrEmpty(strGuids))
                {
                    // The control's Guid attribute holds a semicolon-separated list of GUIDs; each
                    // piece must parse as a GUID, as the Guid constructor throws FormatException
                    // otherwise.
                    string[] arrGuids = strGuids.Split(';');
                    foreach (string strGuid in arrGuids)
                    {
                        Guid guidInplan = new Guid(strGuid);
                        if (!validOnly || (validLabUids.Contains(guidInplan) && !preferedLabUids.Contains(guidInplan)))
                        {
                            preferedLabUids.Add(guidInplan);
                        }
                    }
                }
            }
            // The carrier's list is consulted only when the plan gave no usable entries, including
            // when validOnly filtered all of them out.
            if ((preferedLabUids.Count == 0) && (plan != null) && (plan.InsuranceCarrierUid != System.Guid.Empty) && (!string.IsNullOrEmpty(plan.InsuranceCarrier.OrderDefaults)))
            {
                XDocument icOrderDefaultsXml = XDocument.Parse("<root>" + plan.InsuranceCarrier.OrderDefaults + "</root>");
                string strGuids = XUtil.GetElementAttributeValue(icOrderDefaultsXml, "//Control[@Name='findTextControlPreferredLaboratories']", "Guid");
                if (!string.IsNullOrEmpty(strGuids))
                {
                    string[] arrGuids = strGuids.Split(';');
                    foreach (string strGuid in arrGuids)
                    {
                        Guid guidIn = new Guid(strGuid);
                        if (!validOnly || (validLabUids.Contains(guidIn) && !preferedLabUids.Contains(guidIn)))
                        {
                            preferedLabUids.Add(guidIn);
                        }
                    }
                }
            }
            return preferedLabUids;
        }

        #endregion

        #region method SetDefaultLaboratoryOrder

        /// <summary>
        /// Applies the XML order defaults of the procedure-to-laboratory mapping for the laboratory
        /// currently in OrderInfo. It sets the due date, the PSC, fasting and message flags, the
        /// recipient lists, the message day offsets and the formatting templates. Nothing changes
        /// when no laboratory is chosen, no mapping exists or the mapping has no defaults.
        /// </summary>
        public void SetDefaultLaboratoryOrder()
        {
            if (OrderInfo.LaboratoryUid != System.Guid.Empty)
            {
                // Picks the first mapping whose laboratory order belongs to the chosen laboratory.
                RelProcedureLaboratoryOrder rpl = Procedure.RelProcedureLaboratoryOrderProcedure.FindFirst("LaboratoryOrder.LaboratoryUid={0}", OrderInfo.LaboratoryUid);
                if ((rpl != null) && (!string.IsNullOrEmpty(rpl.OrderDefaults)))
                {
                    // Each default is read as the Value or Guid attribute of a Control element
                    // identified by its Name.
                    XDocument labProcedureXml = XDocument.Parse("<root>" + rpl.OrderDefaults + "</root>");
                    string str;
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmNumericUpDownOrderToOverdueDays']", "Value");
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Only a positive day count moves DueDate. Example: OrderDate D and a
                        // value of 14 give DueDate D+14; an empty value or 0 leaves DueDate
                        // unchanged, and a non-numeric value makes short.Parse throw.
                        if (short.Parse(str) > 0)
                        {
                            OrderInfo.DueDate = this.OrderInfo.OrderDate.AddDays(short.Parse(str));
                        }
                    }
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmCheckBoxPSC']", "Value");
                    // A flag is true only when the attribute reads "true" in any letter case; a
                    // missing or other value sets it to false, overwriting any earlier setting.
                    OrderInfo.PSC_Bool = (!string.IsNullOrEmpty(str) && (str.ToLower() == "true"));
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmCheckBoxFasting']", "Value");
                    OrderInfo.Fasting_Bool = (!string.IsNullOrEmpty(str) && ((str.ToLower() == "true")) ? true : false);
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmCheckBoxPatientMessage']", "Value");
                    OrderInfo.PatientMessage_Bool = (!string.IsNullOrEmpty(str) && (str.ToLower() == "true"));
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmCheckBoxUserMessage']", "Value");
                    OrderInfo.UserMessage_Bool = (!string.IsNullOrEmpty(str) && (str.ToLower() == "true"));
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmCheckBoxOverdueMessage']", "Value");
                    OrderInfo.OverdueMessage_Bool = (!string.IsNullOrEmpty(str) && (str.ToLower() == "true"));

                    // The user message recipients come from a provider message routing record
                    // named by GUID and resolved for the order provider, so
                    // OrderInfo.OrderProviderUid must be set before this runs.
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='findTextControlUserMessage']", "Guid");
                    if (!string.IsNullOrEmpty(str))
                    {
                        Guid findTextGuid = new Guid(str);
                        RelProviderMessageRouting rpmr = new RelProviderMessageRoutingFactory(this.Context).FindObject(findTextGuid);
                        if (rpmr != null)
                        {
                            ListMessageRouting lmr = rpmr.GetProviderMessageRouting(OrderInfo.OrderProviderUid);
                            if (lmr != null)
                            {
                                List<Guid> pmrListCollection = new List<Guid>();
                                // User entries come first, then user group entries, and empty
                                // GUIDs are dropped.
                                foreach (UidList.item item in lmr.RoutingUserXML.Items)
                                {
                                    if (item.Uid != System.Guid.Empty)
                                    {
                                        pmrListCollection.Add(item.Uid);
                                    }
                                }
                                foreach (UidList.item item in lmr.RoutingUserGroupXML.Items)
                                {
                                    if (item.Uid != System.Guid.Empty)
                                    {
                                        pmrListCollection.Add(item.Uid);
                                    }
                                }
                                // The list replaces OrderInfo's recipients only when at least one
                                // entry was found; otherwise the previous list stays.
                                if (pmrListCollection.Count>0)
                                {
                                    OrderInfo.UserMessageList_Collection = pmrListCollection;
                                }
                            }
                        }
                    }

                    // Overdue recipients are resolved the same way from their own routing record
                    // and replace the overdue list only when the result is not empty.
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='findTextControlOverdueMessage']", "Guid");
                    if (!string.IsNullOrEmpty(str))
                    {
                        Guid findTextGuid = new Guid(str);
                        RelProviderMessageRouting rpmr = new RelProviderMessageRoutingFactory(this.Context).FindObject(findTextGuid);
                        if (rpmr != null)
                        {
                            ListMessageRouting lmr = rpmr.GetProviderMessageRouting(OrderInfo.OrderProviderUid);
                            if (lmr != null)
                            {
                                List<Guid> pmrListCollection = new List<Guid>();
                                foreach (UidList.item item in lmr.RoutingUserXML.Items)
                                {
                                    if (item.Uid != System.Guid.Empty)
                                    {
                                        pmrListCollection.Add(item.Uid);
                                    }
                                }
                                foreach (UidList.item item in lmr.RoutingUserGroupXML.Items)
                                {
                                    if (item.Uid != System.Guid.Empty)
                                    {
                                        pmrListCollection.Add(item.Uid);
                                    }
                                }
                                if (pmrListCollection.Count > 0)
                                {
                                    OrderInfo.OverdueMessageList_Collection = pmrListCollection;
                                }
                            }
                        }
                    }

                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmNumericUpDownPatientMessage']", "Value");
                    // A missing day value becomes 0, which makes the message date equal to the
                    // order or due date in CreateOrder.
                    OrderInfo.PatientMessageDays_Short = (string.IsNullOrEmpty(str)) ? (short)0 : short.Parse(str);
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmNumericUpDownUserMessage']", "Value");
                    OrderInfo.UserMessageDays_Short = (string.IsNullOrEmpty(str)) ? (short)0 : short.Parse(str);
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='prmNumericUpDownOverdueMessage']", "Value");
                    OrderInfo.OverdueMessageDays_Short = (string.IsNullOrEmpty(str)) ? (short)0 : short.Parse(str);

                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='findTextControlPatientFormattingTemplate']", "Guid");
                    // A missing template GUID becomes Guid.Empty; a malformed value makes
                    // Guid.Parse throw.
                    OrderInfo.PatientMessageFormattingTemplateUid = (string.IsNullOrEmpty(str)) ? Guid.Empty : Guid.Parse(str);
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='findTextControlUserFormattingTemplate']", "Guid");
                    OrderInfo.UserMessageFormattingTemplateUid = (string.IsNullOrEmpty(str)) ? Guid.Empty : Guid.Parse(str);
                    str = XUtil.GetElementAttributeValue(labProcedureXml, "//Control[@Name='findTextControlOverdueFormattingTemplate']", "Guid");
                    OrderInfo.OverdueMessageFormattingTemplateUid = (string.IsNullOrEmpty(str)) ? Guid.Empty : Guid.Parse(str);
                }
            }
        }

        #endregion

        #region OrderInfo Properties & methods

        /// <summary>
        /// The order with the earliest OrderDate among this line's observation orders, or null when
        /// there are none; CreateOrder and both sync methods use it as the one order that OrderInfo
        /// mirrors.
        /// </summary>
        public ObservationOrder OrderInfo_ObservationOrder
        {
            get
            {
                if (ObservationOrderVisitProcedure.Count == 0) { return null; }
                return ObservationOrderVisitProcedure.GetSortedList("OrderDate", SortDirection.Ascending)[0];
            }
        }

        /// <summary>
        /// True when this line still needs an order sent. A negated line never does, and a line
        /// without an order does when its procedure generates observation orders.
        /// </summary>
        public bool OrderInfo_HasUnsentOrders
        {
            get
            {
                if (NegationReasonUid != System.Guid.Empty) { return false; }
                if (OrderInfo_ObservationOrder != null)
                {
                    if (OrderInfo_ObservationOrder.ResultStatusIDNull >= 1) { return false; } // not considered Unsent, since result was submitted in the past.
                    // An existing order with no result status, or a status below 1, counts as
                    // unsent only while GenerateLabOrder is still false.
                    return (!OrderInfo_ObservationOrder.GenerateLabOrder);
                }
                return Procedure.GenerateObservationOrder;
            }
        }

        /// <summary>
        /// Narrows HasUnsentOrders to orders that could actually be sent: a laboratory must be
        /// chosen, it must have an order mapping for this procedure, and that mapping's laboratory
        /// order must have a code.
        /// </summary>
        public bool OrderInfo_HasUnsentValidOrders
        {
            get
            {
                if (OrderInfo_HasUnsentOrders == false) { return false; }
                if (OrderInfo.LaboratoryUid == Guid.Empty) { return false; }
                if (OrderInfo_LaboratoryOrderUid == System.Guid.Empty) { return false; }
                if (string.IsNullOrEmpty(OrderInfo_LaboratoryOrder.LabOrderCode)) { return false; }

                return true;
            }
        }

        /// <summary>
        /// True when the patient has a primary insurance view with a plan set;
        /// defaultOrderInfo_BillTypeUid uses it to choose insurance over patient billing.
        /// </summary>
        public bool OrderInfo_HasInsurance
        {
            get
            {
                ViewPrimaryInsurance viewInsurance = Visit.Patient.GetPrimaryInsurance(Guid.Empty);
                return ((viewInsurance != null) && (viewInsurance.InsurancePlanUid != Guid.Empty));
            }
        }

        /// <summary>
        /// Checks every non-deleted procedure on the visit for lab orders billed to insurance, or
        /// with no bill type, whose laboratory requires a bill code. A procedure is flagged when no
        /// active lab bill code exists for the visit's plan and the laboratory's HL7 partner. It
        /// returns whether anything was flagged and fills sHeader and sMsg with a header and one
        /// "(code) description" line per hit.
        /// </summary>
        public static bool OrderInfo_FlagProceduresWithoutBillCode(Visit visit, ref string sHeader, ref string sMsg)
        {
            // A null visit returns false before the ref strings are reset, so they keep the
            // caller's values.
            if (visit == null)
            {
                return false;
            }

            bool bFlagProcedures = false;
            System.Text.StringBuilder sbProcedures = new System.Text.StringBuilder();
            sMsg = string.Empty;
            sHeader = string.Empty;

            InsurancePlan plan = visit.GetInsurancePlan();
            // Without an insurance plan nothing can be checked, and both strings end up empty.
            if (plan!=null)
            {
                Neo.Framework.ObjectFactoryView<HL7Partner> hl7Partners = new HL7PartnerFactory(visit.Context);
                Neo.Framework.ObjectFactoryView<ListLabBillCode> labBillCodes = new ListLabBillCodeFactory(visit.Context);

                // Both factories are created once and reused for every lookup in the loop.
                foreach (VisitProcedure vPrm in visit.VisitProcedureVisit)
                {
                    if (!vPrm.IsDelete)
                    {
                        // Check the order to see if the labBillCode is available
                        foreach (ObservationOrder oo in vPrm.ObservationOrderVisitProcedure)
                        {
                            // An existing order is checked only when it is insurance billed or
                            // unbilled, has no result or a status of at most 1, and is not
                            // cancelled (status -1).
                            if ((oo.BillTypeUid == SystemGuid.InsuranceBill) || (oo.BillTypeUid == Guid.Empty))
                            {
                                if ((!oo.ResultStatusIDNull.HasValue) || (oo.ResultStatusID <= 1)) //No result or ordered
                                {
                                    if ((!oo.ResultStatusIDNull.HasValue) || (oo.ResultStatusID != -1)) // cancelled
                                    {
                                        if (oo.LaboratoryUid != Guid.Empty)
                                        {
                                            if ((!string.IsNullOrEmpty(oo.Laboratory.ExternalID))
                                                && (oo.Laboratory.BillCodeRequiredFlag))
                                            {
                                                // The laboratory's ExternalID links it to an HL7
                                                // partner; a laboratory with no matching partner is
                                                // not flagged.
                                                HL7Partner hl7Partner = hl7Partners.FindFirst("ExternalId = {0}", oo.Laboratory.ExternalID);
                                                if (hl7Partner != null)
                                                {
                                                    // Only an active bill code for this exact plan and
                                                    // partner pair counts as present.
                                                    ListLabBillCode labBillCode = labBillCodes.FindFirst("InsurancePlanUid = {0} and HL7PartnerUid = {1} and Inactive = 0", plan.InsurancePlanUid, hl7Partner.HL7PartnerUid);
                                                    if (labBillCode == null)
                                                    {
                                                        // Lines are joined with Environment.NewLine, so the
                                                        // message has no trailing line break.
                                                        if (sbProcedures.Length > 0) { sbProcedures.AppendFormat("{0}", Environment.NewLine); }
                                                        sbProcedures.AppendFormat("({0}) {1}", (vPrm.ProcedureUid == Guid.Empty) ? vPrm.Code : vPrm.Procedure.Code, (vPrm.ProcedureUid == Guid.Empty) ? vPrm.Name : vPrm.Procedure.ShortDescription);
                                                        bFlagProcedures = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Check the procedure without corresponding order to see if the labBillCode is available
                        if (vPrm.OrderInfo_ObservationOrder == null)
                        {
                            // Lines without an order are checked from OrderInfo instead, when the
                            // line has no procedure definition or its procedure generates orders,
                            // it has no negation reason, and it has an insurance or empty bill
                            // type with a laboratory chosen.
                            if ((vPrm.ProcedureUid == Guid.Empty) || (vPrm.Procedure.GenerateObservationOrder))
                            {
                                if (vPrm.NegationReasonUid == Guid.Empty)
                                {
                                    if ((vPrm.OrderInfo.BillTypeUid == SystemGuid.InsuranceBill) || (vPrm.OrderInfo.BillTypeUid == Guid.Empty))
                                    {
                                        if (vPrm.OrderInfo.LaboratoryUid != Guid.Empty)
                                        {
                                            // Here the laboratory is looked up by UID, since no
                                            // order holds it; an unknown UID is skipped.
                                            ListLaboratory laboratory = new ListLaboratoryFactory(vPrm.Context).FindObject(vPrm.OrderInfo.LaboratoryUid);
                                            if ((laboratory != null) 
                                                && (!string.IsNullOrEmpty(laboratory.ExternalID))
                                                && (laboratory.BillCodeRequiredFlag))
                                            {
                                                HL7Partner hl7Partner = hl7Partners.FindFirst("ExternalId = {0}", laboratory.ExternalID);
                                                if (hl7Partner != null)
                                                {
                                                    ListLabBillCode labBillCode = labBillCodes.FindFirst("InsurancePlanUid = {0} and HL7PartnerUid = {1} and Inactive = 0", plan.InsurancePlanUid, hl7Partner.HL7PartnerUid);
                                                    if (labBillCode == null)
                                                    {
                                                        if (sbProcedures.Length > 0) { sbProcedures.AppendFormat("{0}", Environment.NewLine); }
                                                        sbProcedures.AppendFormat("({0}) {1}", (vPrm.ProcedureUid == Guid.Empty) ? vPrm.Code : vPrm.Procedure.Code, (vPrm.ProcedureUid == Guid.Empty) ? vPrm.Name : vPrm.Procedure.ShortDescription);
                                                        bFlagProcedures = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Both outputs are set on every path that gets past the null visit check, so stale
            // caller values never survive.
            if (bFlagProcedures)
            {
                sHeader = "The following procedures do not have a laboratory billing code for the InsurancePlan/HL7Partner.";
                sMsg = sbProcedures.ToString();
            }
            else
            {
                sMsg = string.Empty;
                sHeader = string.Empty;
            }

            return bFlagProcedures;
        }

        /// <summary>
        /// Accession shown for the line: the lab's accession number from the earliest order, then
        /// the order's second accession number, then the locally stored value. With no order at all
        /// it is empty even when a value was set.
        /// </summary>
        public string OrderInfo_Accession
        {
            get
            {
                ObservationOrder observationOrder = OrderInfo_ObservationOrder;
                if (observationOrder == null)
                {
                    return string.Empty;
                }
                if (!string.IsNullOrEmpty(observationOrder.LabAccessionNumber))
                {
                    return (observationOrder.LabAccessionNumber);
                }
                else if (!string.IsNullOrEmpty(observationOrder.CyvirixAccessionNumber))
                {
                    return (observationOrder.CyvirixAccessionNumber);
                }

                return orderInfo_Accession;
            }
            set { orderInfo_Accession = value; }
        }

        /// <summary>
        /// Default laboratory for new orders: the first preferred laboratory that is valid for this
        /// procedure, otherwise the first valid one, otherwise Guid.Empty.
        /// </summary>
        private Guid defaultOrderInfo_LaboratoryUid
        {
            get
            {
                // if there is a preferred laboratory, then set it with a valid one
                List<Guid> laboratoryUidList = PreferredLaboratory(true);
                if (laboratoryUidList.Count > 0) { return laboratoryUidList[0]; }

                // if no preferred, then set it to first from valid list
                List<Guid> validLabUids = ValidLaboratory();
                if (validLabUids.Count > 0) { return validLabUids[0]; }

                // if nothing, then return an empty one
                return System.Guid.Empty;
            }
        }
        /// <summary>
        /// Performed lines bill the client; ordered lines bill insurance when the patient has a
        /// primary plan, and the patient otherwise.
        /// </summary>
        private Guid defaultOrderInfo_BillTypeUid
        {
            get
            {
                //Bill procedures from a CPOE as client bills until we have a valid bill code for the insurance plan
                if (IsPerformed) { return SystemGuid.ClientBill; } 
                if (OrderInfo_HasInsurance) { return SystemGuid.InsuranceBill; };
                return SystemGuid.PatientBill;
            }
        }

        /// <summary>
        /// Copies the earliest observation order's values into OrderInfo, so edits made on the
        /// order show up in the line's order form. It does nothing for procedures that generate no
        /// orders, for negated lines or when there is no order. Each field is written only when it
        /// differs, and nullable fields only when the order has a value.
        /// </summary>
        public void OrderInfo_SyncFromObservationOrder()
        {
            if (!Procedure.GenerateObservationOrder) { return; }
            if (NegationReasonUid != System.Guid.Empty) { return; }

            ObservationOrder oo = OrderInfo_ObservationOrder;
            if (oo == null) { return; }

            if (this.OrderInfo.MessageUrgencyUid != oo.MessageUrgencyUid) {this.OrderInfo.MessageUrgencyUid= oo.MessageUrgencyUid; }
            if (this.OrderInfo.Technician != oo.Technician) { this.OrderInfo.Technician = oo.Technician; }
            if (this.OrderInfo.LaboratoryUid != oo.LaboratoryUid) { this.OrderInfo.LaboratoryUid = oo.LaboratoryUid; }
            if (this.OrderInfo.BillTypeUid != oo.BillTypeUid) { this.OrderInfo.BillTypeUid = oo.BillTypeUid; }
            // Null or empty order dates are skipped, so they never blank out a date already in
            // OrderInfo.
            if (oo.OrderDate.AsNullable() != default(DateTime?))
            {
                if (oo.OrderDate.HasValue && this.OrderInfo.OrderDate != oo.OrderDate) { this.OrderInfo.OrderDate = oo.OrderDate; }
            }
            if (oo.DueDate.AsNullable() != default(DateTime?))
            {
                if (oo.DueDate.HasValue && this.OrderInfo.DueDate != oo.DueDate) { this.OrderInfo.DueDate = oo.DueDate; }
            }

            if (oo.ExtractDateTime!=null)
            {
                if(oo.ExtractDateTime.HasValue)
                {
                    if (this.OrderInfo.ExtractDateTime != oo.ExtractDateTime) { this.OrderInfo.ExtractDateTime = oo.ExtractDateTime; }
                }
            }
            if (OrderInfo.OrderProviderUid != oo.OrderProviderUid) { OrderInfo.OrderProviderUid = oo.OrderProviderUid; }
            if (this.OrderInfo.CreatedBy != oo.CreatedBy) { this.OrderInfo.CreatedBy = oo.CreatedBy; }
            if (oo.CreatedDateTime != default(System.DateTime?)) //No longer nullable on the database
            {
                // CreatedDateTime is copied only when the column is not null in the row, and only
                // if OrderInfo's value is missing or different.
                if (!oo.IsDBNullValue("CreatedDateTime"))
                {
                    if ((this.OrderInfo.CreatedDateTime == null) || (this.OrderInfo.CreatedDateTime.DateTime != oo.CreatedDateTime)) { this.OrderInfo.CreatedDateTime = (cyviRix.Framework.Types.PrmDateTime)oo.CreatedDateTime; }
                }
            }
            // PSC and fasting flags are copied only when the order has a stored value, so a null
            // column leaves OrderInfo's flag as it is.
            if (oo.PSCNull.HasValue) { if (this.OrderInfo.PSC_Bool != oo.PSC) { this.OrderInfo.PSC_Bool = oo.PSC; } }
            if (oo.FastingNull.HasValue) { if (this.OrderInfo.Fasting_Bool != oo.Fasting) { this.OrderInfo.Fasting_Bool = oo.Fasting; } }
        }

        /// <summary>
        /// Pushes OrderInfo back into the earliest observation order. The extract date is filled in
        /// first in every case, but only when both extract columns are null, so an existing extract
        /// date is not replaced there.
        /// </summary>
        public void OrderInfo_SyncToObservationOrder()
        {
            ObservationOrder oo = OrderInfo_ObservationOrder;
            if (oo == null) { return; }

            if (OrderInfo.ExtractDateTime != null)
            {
                if (OrderInfo.ExtractDateTime.HasValue)
                {
                    if (oo.IsDBNullValue("ExtractDateTime") && oo.IsDBNullValue("ExtractDate"))
                    {
                        oo.ExtractDateTime = OrderInfo.ExtractDateTime;
                        oo.ExtractDate = oo.ExtractDateTime;
                    }
                }
            }

            // Once the order references a laboratory order, nothing beyond the extract date is
            // written back.
            if (oo.LaboratoryOrderUid != System.Guid.Empty) { return; }
            if (oo.MessageUrgencyUid != this.OrderInfo.MessageUrgencyUid) { oo.MessageUrgencyUid = this.OrderInfo.MessageUrgencyUid; }
            if (oo.Technician != this.OrderInfo.Technician) { oo.Technician = this.OrderInfo.Technician; }
            if (oo.LaboratoryUid != this.OrderInfo.LaboratoryUid) { oo.LaboratoryUid = this.OrderInfo.LaboratoryUid; }
            if (oo.BillTypeUid != this.OrderInfo.BillTypeUid) { oo.BillTypeUid = this.OrderInfo.BillTypeUid; }
            if (OrderInfo.OrderDate.AsNullable() != default(DateTime?))
            {
                // When the order date changes, OrderDateTime is taken from this class's OrderDate
                // property, which reads the coalesced order, and not from OrderInfo.
                if (OrderInfo.OrderDate.HasValue && oo.OrderDate != OrderInfo.OrderDate) { oo.OrderDate = OrderInfo.OrderDate; oo.OrderDateTime = (PrmDateTime)this.OrderDate; }
            }
            if (oo.OrderProviderUid != this.OrderInfo.OrderProviderUid) { oo.OrderProviderUid = this.OrderInfo.OrderProviderUid; }
            if (OrderInfo.DueDate.AsNullable() != default(DateTime?))
            {
                if (OrderInfo.DueDate.HasValue && oo.DueDate != OrderInfo.DueDate) { oo.DueDate = OrderInfo.DueDate; }
            }
            if (OrderInfo.ExtractDateTime != null)
            {
                if (OrderInfo.ExtractDateTime.HasValue)
                {
                    if (oo.ExtractDateTime != OrderInfo.ExtractDateTime) { oo.ExtractDateTime = OrderInfo.ExtractDateTime; }
                }
            }
            // PSC and fasting are written when the order has no value or a different one, so null
            // columns get OrderInfo's flag.
            if ((!oo.PSCNull.HasValue) || (oo.PSC != OrderInfo.PSC_Bool)) { oo.PSC = OrderInfo.PSC_Bool; }
            if ((!oo.FastingNull.HasValue) || (oo.Fasting != OrderInfo.Fasting_Bool)) { oo.Fasting = OrderInfo.Fasting_Bool; }
        }

        /// <summary>
        /// Laboratory order mapped for the chosen laboratory on this procedure, or null when no
        /// laboratory is chosen, there is no mapping or the mapping has no laboratory order. The
        /// code, name, UID and auto-send properties below all derive from it.
        /// </summary>
        public ListLaboratoryOrder OrderInfo_LaboratoryOrder
        {
            get
            {
                Guid laboratoryUid = OrderInfo.LaboratoryUid;
                if (laboratoryUid == System.Guid.Empty) { return null; }
                RelProcedureLaboratoryOrder rpl = Procedure.RelProcedureLaboratoryOrderProcedure.FindFirst("LaboratoryOrder.LaboratoryUid={0}", laboratoryUid);
                if (rpl == null) { return null; }
                if (rpl.LaboratoryOrderUid == System.Guid.Empty) { return null; }
                return rpl.LaboratoryOrder;
            }
        }
        /// <summary>
        /// Guid.Empty stands for "no mapped laboratory order"; CreateOrder uses it to choose
        /// between Ordered and Pending.
        /// </summary>
        public Guid OrderInfo_LaboratoryOrderUid
        {
            get
            {
                ListLaboratoryOrder lOrder = OrderInfo_LaboratoryOrder;
                if (lOrder == null) { return System.Guid.Empty; }
                return lOrder.LaboratoryOrderUid;
            }
        }
        public string OrderInfo_LaboratoryOrderCode
        {
            get
            {
                ListLaboratoryOrder lOrder = OrderInfo_LaboratoryOrder;
                if (lOrder == null) { return string.Empty; }
                return lOrder.LabOrderCode;
            }
        }
        public string OrderInfo_LaboratoryOrderName
        {
            get
            {
                ListLaboratoryOrder lOrder = OrderInfo_LaboratoryOrder;
                if (lOrder == null) { return string.Empty; }
                return lOrder.Name;
            }
        }

        /// <summary>
        /// False when there is no mapped order or its auto-send value is null.
        /// </summary>
        public bool OrderInfo_LaboratoryOrderAutoSend
        {
            get
            {
                ListLaboratoryOrder lOrder = OrderInfo_LaboratoryOrder;
                if (lOrder == null) { return false; }
                if (lOrder.AutoSendOrderNull == null) { return false; }
                return lOrder.AutoSendOrder;
            }
        }
        /// <summary>
        /// Looks up the chosen laboratory on every read and returns an empty string when none is
        /// chosen or found.
        /// </summary>
        public string OrderInfo_LaboratoryName
        {
            get
            {
                Guid laboratoryUid = OrderInfo.LaboratoryUid;
                if (laboratoryUid == System.Guid.Empty) { return string.Empty; }
                Neo.Framework.ObjectFactoryView<ListLaboratory> labs = new ListLaboratoryFactory(Context);
                ListLaboratory laboratory = labs.FindObject(laboratoryUid);
                if (laboratory == null) { return string.Empty; }
                return laboratory.Name;
            }
        }

        /// <summary>
        /// Status name of the earliest order for display. No order, a null or 0 status ID, an empty
        /// status UID or one fixed status UID all give ResultStatusUnsent; any other status gives
        /// its list name.
        /// </summary>
        public string OrderInfo_ResultStatus
        {
            get
            {
                ObservationOrder observationOrder = OrderInfo_ObservationOrder;
                if (observationOrder == null) { return ResultStatusUnsent; }
                if ((observationOrder.ResultStatusIDNull == null) || (observationOrder.ResultStatusIDNull == (int)0)) { return ResultStatusUnsent; } 
                if (observationOrder.ObservationOrderResultStatusUid == System.Guid.Empty) { return ResultStatusUnsent; }
                if (observationOrder.ObservationOrderResultStatusUid == new Guid("4AE36BB9-8A98-4EA6-AB4A-85BE6D95BDD4")) { return ResultStatusUnsent; }  // unsent
                return observationOrder.ObservationOrderResultStatus.Name;
            }
        }

        /// <summary>
        /// Value returned by OrderInfo_ResultStatus for every case treated as not sent.
        /// </summary>
        private string ResultStatusUnsent = "";

        #endregion

        #region Coalesce Properties - ObservationOrder and LOINC

        /// <summary>
        /// Chooses the one order whose values represent the line. With a single order it is
        /// returned as is; with several, the first by descending ResultStatusID that is neither
        /// deleted nor cancelled (-1) is chosen, and null when all are.
        /// </summary>
        public ObservationOrder CoalescedObservationOrder
        {
            get
            {
                if (ObservationOrderVisitProcedure.Count == 0) { return null; }
                // A lone order is returned even when deleted or cancelled, unlike the multi-order
                // path.
                if (ObservationOrderVisitProcedure.Count == 1) { return ObservationOrderVisitProcedure[0]; }
                foreach (ObservationOrder oo in ObservationOrderVisitProcedure.GetSortedList("ResultStatusID", SortDirection.Descending))
                {
                    if (!oo.IsDelete)
                    {
                        if ((oo.ResultStatusIDNull == null) || (oo.ResultStatusID != -1))
                        {
                            return oo;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Date used for the care plan: the coalesced order's perform date, then its order date,
        /// then the visit date.
        /// </summary>
        public NeoDate OrderCarePlanDate
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if (o != null) { if (o.PerformDate.HasValue) { return o.PerformDate; } }
                if (o != null) { if (o.OrderDate.HasValue) { return o.OrderDate; } }
                return Visit.VisitDate;
            }
        }

        /// <summary>
        /// True for deleted lines and for every line on a visit whose type is the strike-out type.
        /// </summary>
        public bool IsDeleteOrVisitStrikeout
        {
            get
            {
                if (Visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut) return true;
                return IsDelete;
            }
        }

        /// <summary>
        /// Reads index 0 of the order collection as stored, without sorting, and falls back to the
        /// visit date when there is no order or its OrderDate column is null.
        /// </summary>
        public NeoDate OrderFutureDate
        {
            get
            {
                if ((ObservationOrderVisitProcedure.Count > 0)
                    && (!ObservationOrderVisitProcedure[0].IsDBNullValue("OrderDate")))
                {
                    return ObservationOrderVisitProcedure[0].OrderDate;
                }
                return Visit.VisitDate;
            }
        }

        /// <summary>
        /// The coalesced order's order date, or null; SyncToObservationOrder also reads it for
        /// OrderDateTime.
        /// </summary>
        public NeoDate OrderDate
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if (o != null) { if (o.OrderDate.HasValue) { return o.OrderDate; } }
                return null;
            }
        }

        public NeoDate OrderPerformDate
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if (o != null) { if (o.PerformDate.HasValue) { return o.PerformDate; } }
                return null;
            }
        }

        /// <summary>
        /// Null when there is no coalesced order or it has no status UID; otherwise the status list
        /// name.
        /// </summary>
        public string OrderResultStatus
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if (o == null) { return null; }
                if (o.ObservationOrderResultStatusUid == System.Guid.Empty) { return null; }
                return o.ObservationOrderResultStatus.Name;
            }
        }

        /// <summary>
        /// Code name from the coalesced order's observation when it has one, else from the
        /// procedure definition, else null.
        /// </summary>
        public string OrderLOINC
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if ((o != null) && (o.ObservationUid != System.Guid.Empty))
                {
                    if (o.Observation.LOINCUid != System.Guid.Empty)
                    {
                        return o.Observation.LOINC.Name;
                    }
                }
                if (ProcedureUid != System.Guid.Empty)
                {
                    if (Procedure.LOINCUid != System.Guid.Empty)
                    {
                        return Procedure.LOINC.Name;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Observation UID and description of the coalesced order, or Guid.Empty and an empty
        /// string when there is none.
        /// </summary>
        public Guid OrderObservationUid
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if ((o != null) && (o.ObservationUid != System.Guid.Empty))
                {
                    return o.ObservationUid;
                }
                return System.Guid.Empty;
            }
        }

        public string OrderObservationDesc
        {
            get
            {
                ObservationOrder o = CoalescedObservationOrder;
                if ((o != null) && (o.ObservationUid != System.Guid.Empty))
                {
                    return o.Observation.Name;
                }
                return string.Empty;
            }
        }
        #endregion

        #region Coalesce Properties - Provider

        /// <summary>
        /// Full name of the visit's rendering provider, falling back to the visit's provider, and
        /// empty when the line has no visit or neither is set.
        /// </summary>
        public string CoalescedRenderingProviderName
        {
            get
            {
                if ((VisitUid != System.Guid.Empty) && (Visit.RenderingProviderUid != System.Guid.Empty))
                {
                    return Visit.RenderingProvider.Person.FullName;
                }
                if ((VisitUid != System.Guid.Empty) && (Visit.ProviderUid != System.Guid.Empty))
                {
                    return Visit.Provider.Person.FullName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Address and phone follow the same rendering-then-visit-provider order, returning null
        /// when neither applies.
        /// </summary>
        public Address CoalescedRenderingProviderAddress
        {
            get
            {
                if ((VisitUid != System.Guid.Empty) && (Visit.RenderingProviderUid != System.Guid.Empty))
                {
                    return Visit.RenderingProvider.Person.Address1;
                }
                if ((VisitUid != System.Guid.Empty) && (Visit.ProviderUid != System.Guid.Empty))
                {
                    return Visit.Provider.Person.Address1;
                }
                return null;
            }
        }

        public Phone CoalescedRenderingProviderPhone
        {
            get
            {
                if ((VisitUid != System.Guid.Empty) && (Visit.RenderingProviderUid != System.Guid.Empty))
                {
                    return Visit.RenderingProvider.Person.Phone1;
                }
                if ((VisitUid != System.Guid.Empty) && (Visit.ProviderUid != System.Guid.Empty))
                {
                    return Visit.Provider.Person.Phone1;
                }
                return null;
            }
        }
        #endregion

        #region others

        /// <summary>
        /// Deleting a performed line also clears its procedure and tells the visit it now has a
        /// deleted procedure; ordered lines skip both steps before the base delete.
        /// </summary>
        public override void Delete()
        {
            // Make sure it is not deleted already - prevent setting it again to the Visit
            if (IsDeleted) { return; }

            if (IsPerformed)
            {
                Procedure = null;
                if (VisitUid != System.Guid.Empty) Visit.SetHasDeletedVisitProcedure();
            }
            base.Delete();
        }

        /// <summary>
        /// Copies identity from a procedure definition: UID, code, short description as name, and
        /// history group. Modifiers and units are left unchanged.
        /// </summary>
        public void SetProcedure(IProcedure procedure)
        {
            ProcedureUid = procedure.ProcedureUid;
            Code = procedure.Code;
            Name = procedure.ShortDescription;
            AddToHistoryGroupUid = procedure.HistoryGroupUid;
        }

        /// <summary>
        /// Copies identity from another line, keeping that line's custom name rather than the
        /// definition's description.
        /// </summary>
        public void SetProcedure(VisitProcedure visitProcedure)
        {
            ProcedureUid = visitProcedure.ProcedureUid;
            Code = visitProcedure.Code;
            Name = visitProcedure.Name;
            AddToHistoryGroupUid = visitProcedure.AddToHistoryGroupUid;
        }

        /// <summary>
        /// Sets the procedure UID, then, when it resolves, takes code, ID description and history
        /// group from it. A non-empty name overrides the name afterwards; an unknown UID leaves the
        /// old code and history group.
        /// </summary>
        public void SetProcedure(System.Guid procedureUid, string name)
        {
            ProcedureUid = procedureUid;
            if (Procedure != null)
            { 
                Code = Procedure.Code;
                Name = Procedure.IDDescription; 
                AddToHistoryGroupUid = Procedure.HistoryGroupUid;
            }
            if (!string.IsNullOrEmpty(name)) { Name = name; }
        }

        /// <summary>
        /// Caller-given code and name are kept even when the procedure resolves; only the history
        /// group comes from the definition.
        /// </summary>
        public void SetProcedure(System.Guid procedureUid, string code, string name)
        {
            ProcedureUid = procedureUid;
            Code = code;
            Name = name;
            if (Procedure != null)
            {
                AddToHistoryGroupUid = Procedure.HistoryGroupUid;
            }
        }

        #endregion

        #region IVisitItemSelect Members

        /// <summary>
        /// Selection identity: Uid is the line, ItemUid the procedure definition and PanelUid the
        /// panel the line was added from.
        /// </summary>
        public Guid Uid
        {
            get { return VisitProcedureUid; }
        }

        public Guid ItemUid
        {
            get { return ProcedureUid; }
        }

        public Guid PanelUid
        {
            get { return ProcedurePanelUid; }
        }

        #endregion

        #region IFeeScheduleRuleAttributeProvider Members

        /// <summary>
        /// Fee rule attributes come from the visit; both claiming and rendering provider UIDs read
        /// Visit.ProviderUid.
        /// </summary>
        public Guid FinancialCenterUid { get { return Visit.FinancialCenterUid; } }
        public FinancialCenter FinancialCenter {  get { return Visit.FinancialCenter; } }
        public Guid ServiceSiteUid { get { return Visit.ServiceSiteUid; } }
        public ListServiceSite ServiceSite { get { return Visit.ServiceSite; } }
        public Guid ClaimingProviderUid { get { return Visit.ProviderUid; } }
        public Guid RenderingProviderUid { get { return Visit.ProviderUid; } }

        /// <summary>
        /// Names fall back to "&lt;ND&gt;" when the related UID is empty, so fee rule displays
        /// always show text.
        /// </summary>
        public string FinancialCenterName{ get { return (FinancialCenterUid != Guid.Empty) ? FinancialCenter.Name : "<ND>"; } }
        public string ServiceSiteName { get { return (ServiceSiteUid != Guid.Empty) ? ServiceSite.Name : "<ND>"; } }
        public string ServiceSiteTypeName { get { return ((ServiceSiteUid != Guid.Empty) && (ServiceSite.ServiceSiteTypeUid != Guid.Empty)) ? ServiceSite.ServiceSiteType.Name : "<ND>"; } }
        public string ClaimingProviderName { get { return (Visit.ProviderUid != Guid.Empty) ? Visit.Provider.Person.Name : "<ND>"; } }
        public string RenderingProviderName { get { return (Visit.ProviderUid != Guid.Empty) ? Visit.Provider.Person.Name : "<ND>"; } }
        public System.Guid ProcedureAllowedFeeScheduleRuleUid { set { } } //No background allow list necessary for procedures, (only applies to IVisitItemSelect objects)

        /// <summary>
        /// Non-null modifiers 1 to 4 in slot order; empty slots are skipped, so the list has 0 to 4
        /// entries.
        /// </summary>
        public List<ListProcedureModifier> ProcedureModifierList
        {
            get
            {
                List<ListProcedureModifier> procModifierList = new List<ListProcedureModifier>();
                if (ProcedureModifier1 != null) { procModifierList.Add(ProcedureModifier1); }
                if (ProcedureModifier2 != null) { procModifierList.Add(ProcedureModifier2); }
                if (ProcedureModifier3 != null) { procModifierList.Add(ProcedureModifier3); }
                if (ProcedureModifier4 != null) { procModifierList.Add(ProcedureModifier4); }
                return procModifierList;
            }
        }

        /// <summary>
        /// Fee for this line from the fee schedule of the visit's primary insurance plan and
        /// provider on the visit date, after fee rules that read this line's attributes. Each
        /// missing link returns 0: no provider or procedure, no account period, no primary plan, no
        /// schedule period, no fee for the procedure, or a rule result of null.
        /// </summary>
        public decimal GetFeeScheduleFee()
        {
            if (Visit.ProviderUid == System.Guid.Empty || this.ProcedureUid == Guid.Empty)
                return decimal.Zero;

            AccountPeriod accountperiod = Visit.AccountPeriod;
            if (accountperiod == null)
                return decimal.Zero;

            AccountInsurance primaryInsurance = accountperiod.GetPrimaryInsurance();
            if (primaryInsurance == null || primaryInsurance.PersonInsurancePlanUid == System.Guid.Empty || 
                primaryInsurance.PersonInsurancePlan.InsurancePlanUid == System.Guid.Empty)
                return decimal.Zero;

            string errorMessage = string.Empty;
            // The visit date is passed as both ends of the range, so the period must cover that
            // single day; the error message is not used.
            cyviRix.Prm.BusinessObject.FeeSchedulePeriod feeScheduleePeriod = 
                cyviRix.Prm.BusinessObject.FeeSchedule.GetFeeSchedulePeriod(primaryInsurance.PersonInsurancePlan.InsurancePlan, this.Visit.Provider, 
                this.Visit.VisitDate, this.Visit.VisitDate, out errorMessage);
            if (feeScheduleePeriod == null)
                return decimal.Zero;

            cyviRix.Prm.BusinessObject.FeeScheduleFee feeScheduleFee = feeScheduleePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
            if (feeScheduleFee == null)
                return decimal.Zero;

            // Passing this line lets the fee rules read the site, financial center, provider and
            // modifier attributes defined above.
            decimal? fee = feeScheduleFee.GetFeeUsingFeeRulesNull(this);
            return (fee.HasValue) ? fee.Value : decimal.Zero;
        }

        #endregion

        #region IFinancialNoteProcedure Members

        /// <summary>
        /// Explicit interface members: the UID and diagnosis list throw NotSupportedException, so
        /// callers using the interface must not read them. The charge date is the visit date and
        /// the description is the procedure code.
        /// </summary>
        Guid IFinancialNoteProcedure.FinancialNoteProcedureUid { get { throw new NotSupportedException(); } }
        NeoDate IFinancialNoteProcedure.ChargeDate { get { return Visit.VisitDate; } }
        Guid IFinancialNoteProcedure.ProcedureUid { get { return Procedure.ProcedureUid; } }
        string IFinancialNoteProcedure.FullDescription { get { return Procedure.Code; } }
        int IFinancialNoteProcedure.Units
        {
            get {
                return 0;  //Not sure why AllowPartialUnit is in FeeScheduleFees
            
            }
        }
        SortedDictionary<int, IFinancialNoteDiagnosis> IFinancialNoteProcedure.DiagnosisList { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Always returns a new empty list, so no modifiers reach financial notes through this
        /// interface.
        /// </summary>
        SortedDictionary<int, IFinancialNoteProcedureModifier> IFinancialNoteProcedure.ProcedureModifierList
        {
            get
            {
                SortedDictionary<int, IFinancialNoteProcedureModifier> list = new SortedDictionary<int, IFinancialNoteProcedureModifier>();
                return list;
            }
        }
        #endregion

        #region BillTime

        /// <summary>
        /// Records billable minutes and may recompute units. Null clears BillTimeXml; a line
        /// without a procedure changes nothing. When the allowed fee schedule for the visit's plan
        /// has a fee for the procedure, units may be replaced and the minutes stored.
        /// </summary>
        public void SetMinutes(int? minutes)
        {
            if (minutes == null) { BillTimeXml = null; return; }
            if (this.ProcedureUid == Guid.Empty) { return; }

            //Just for changing number of units for a minute
            string errorMessage = string.Empty;
            cyviRix.Prm.BusinessObject.FeeSchedulePeriod feeScheduleePeriod = cyviRix.Prm.BusinessObject.FeeSchedule.GetAllowedSchedulePeriod(this.Visit.GetInsurancePlan(), this.Visit.VisitDate, this.Visit.VisitDate, out errorMessage);
            if (feeScheduleePeriod == null) { return; }
            cyviRix.Prm.BusinessObject.FeeScheduleFee feeScheduleFee = feeScheduleePeriod.GetProcedureFeeScheduleFee(this.ProcedureUid);
            if (feeScheduleFee == null) { return; }

            // The current BillTimeXml is passed before it is overwritten below, so the fee can
            // compare the old minutes with the new ones; a null result keeps Unit as it is.
            int? priorUnit = feeScheduleFee.GetBillTimeUnitsIfAppropriate(this.BillTimeXml, DateTime.Now, DateTime.Now, minutes);
            if (priorUnit.HasValue)
            {
                this.Unit = priorUnit.Value;
            }
            
            // The minutes are stored only after a fee was found; if no period or fee exists the
            // earlier returns leave BillTimeXml unchanged.
            this.BillTimeXml = getBillableTimeXmlForMinutes(minutes.Value);
        }

        /// <summary>
        /// Serializes minutes as a single element without an XML declaration. Example: 45 gives
        /// &lt;BillableTime minutes="45" /&gt;.
        /// </summary>
        private string getBillableTimeXmlForMinutes(int minutes)
        {
            XDocument xBillTime = new XDocument(new XElement("BillableTime", new XAttribute("minutes",minutes.ToString())));
            return xBillTime.ToString();
        }
        #endregion
    }
}
