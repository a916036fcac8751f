/*
 * Builds and maintains a patient's procedure history rows for one visit, either from a procedure
 * added to the visit or from a history term chosen directly. Each add goes through the protected
 * AddPatientProcedure. It resolves the history term, finds the newest current row for that term or
 * procedure, and either reuses an ordered-but-empty row after asking the user or starts a new row.
 * It then fills in the perform or order data. The historyGroupUid field is shared state: several
 * public entry points overwrite it before delegating, and the queries and the new row's group
 * depend on it. User prompts are raised as events carrying a small XML document with Title,
 * Information and Question elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    /// <summary>
    /// Specialises the base history utility for PatientProcedureHistory rows, adding history-group
    /// filtering, term lookup and the moving of attachment links when rows change.
    /// </summary>
    public class ProcedureHistoryUtility : PatientHistoryUtilityBase<PatientProcedureHistory>
    {
        #region Fields
        /// <summary>
        /// Group that new rows fall into and that the base queries filter on through
        /// AddAdditionalQualifier; the public Add/Find/Remove methods reassign it per call.
        /// </summary>
        protected Guid historyGroupUid;
        /// <summary>
        /// Set by AddPatientProcedure when the term's group differs from the current one; an empty
        /// value suppresses the different-group notice.
        /// </summary>
        protected string otherHistoryGroupName;
        #endregion

        #region Constructors
        /// <summary>
        /// Convenience constructor taking patient, visit and date from the visit; the history group
        /// starts as Guid.Empty until an entry point assigns one.
        /// </summary>
        public ProcedureHistoryUtility(Visit visit, List<Guid> restrictedVisitUids)
            : this(visit.PatientUid, visit.VisitUid, visit.VisitDate, visit.Context, restrictedVisitUids, Guid.Empty)
        {
        }

        /// <summary>
        /// The final false is passed to the base constructor. If no patient is found for
        /// patientUid, construction still succeeds, but no procedure history is loaded.
        /// </summary>
        public ProcedureHistoryUtility(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext, List<Guid> restrictedVisitUids, Guid historyGroupUid)
            : base(patientUid, visitUid, visitDate, objectContext, restrictedVisitUids, false)
        {
            this.historyGroupUid = historyGroupUid;
            PatientFactory patientFactory = new PatientFactory(objectContext);
            Patient patient = patientFactory.FindObject(patientUid);
            if (patient == null)
                return;

            // Loads the patient's procedure history so that the later GetLocalObjects queries in
            // this class have rows to match.
            patient.LoadPatientProcedureHistoryIfNotLoaded();
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised synchronously during a merge; the handler answers by setting Result on the args.
        /// </summary>
        public event EventHandler<EventReplacingExistingProcedureArgs> ReplacingExistingProcedure;
        /// <summary>
        /// Raised asynchronously after an add, purely as a notice; no answer is read back.
        /// </summary>
        public event EventHandler<EventDifferentHistoryGroupArgs> DifferentHistoryGroup;
        #endregion

        #region Protected Methods
        protected void OnReplacingExistingProcedure(EventReplacingExistingProcedureArgs e)
        {
            if (ReplacingExistingProcedure != null)
                ReplacingExistingProcedure(this, e);
        }

        /// <summary>
        /// Does nothing unless AddPatientProcedure recorded a different group name and at least one
        /// handler is attached.
        /// </summary>
        protected void OnDifferentHistoryGroup()
        {
            if (!string.IsNullOrEmpty(otherHistoryGroupName))
            {
                // Dialog
                if (DifferentHistoryGroup != null)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement xmlRoot = doc.CreateElement("root");
                    doc.AppendChild(xmlRoot);

                    XmlElement xmlElement = doc.CreateElement("Title");
                    xmlElement.InnerText = "Added to a different history group";
                    xmlRoot.AppendChild(xmlElement);

                    xmlElement = doc.CreateElement("Information");
                    xmlElement.InnerText = "The selected item was added to history group \"" + otherHistoryGroupName + "\".";
                    xmlRoot.AppendChild(xmlElement);

                    xmlElement = doc.CreateElement("Question");
                    xmlElement.InnerText = "";
                    xmlRoot.AppendChild(xmlElement);

                    EventDifferentHistoryGroupArgs args = new EventDifferentHistoryGroupArgs(doc);
                    // Each subscriber is started separately on its own asynchronous call, so the
                    // add does not wait for the notice to be shown.
                    foreach (EventHandler<EventDifferentHistoryGroupArgs> handler in DifferentHistoryGroup.GetInvocationList())
                    {
                        // The handler itself is passed as the async state so the callback can call
                        // EndInvoke on the right delegate; any exception it throws is caught and
                        // discarded there.
                        handler.BeginInvoke(this, args, ar =>
                        {
                            try
                            {
                                ((EventHandler<EventDifferentHistoryGroupArgs>)ar.AsyncState).EndInvoke(ar);
                            }
                            catch
                            {
                            }
                        }, handler);
                    }
                }
            }
        }

        /// <summary>
        /// Calls base.PreUpdate first. When that returns a row with a different uid, the first
        /// attachment group linked to the old row is re-pointed to the new row, so attachments
        /// follow the current row.
        /// </summary>
        protected override PatientProcedureHistory PreUpdate(PatientProcedureHistory phi)
        {
            PatientProcedureHistory newPph = base.PreUpdate(phi);
            // Update Attachment
            if (phi.PatientProcedureHistoryUid != newPph.PatientProcedureHistoryUid)
            {
                RelAttachmentGroupFactory rAgFactory = new RelAttachmentGroupFactory(this.objectContext);
                RelAttachmentGroup rAg = rAgFactory.FindFirst("PatientProcedureHistoryUid = {0}", phi.PatientProcedureHistoryUid);
                if (rAg != null)
                {
                    rAg.PatientProcedureHistoryUid = newPph.PatientProcedureHistoryUid;
                }
            }
            return newPph;
        }

        /// <summary>
        /// Adds an equality condition on HistoryGroupUid so the base class's queries only see rows
        /// in the current group.
        /// </summary>
        protected override void AddAdditionalQualifier(DynamicQualifier qualifier)
        {
            qualifier.AppendCondition("HistoryGroupUid", DynamicQualifier.ComparisonType.Equal, this.historyGroupUid);
        }

        /// <summary>
        /// Maps a procedure to its history term through the first matching relation row; returns
        /// null when the procedure belongs to no term.
        /// </summary>
        protected ListProcedureHistoryTerm FindProcedureHistoryTerm(Guid procedureUid)
        {
            RelProcedureHistoryTermProcedureFactory factory = new RelProcedureHistoryTermProcedureFactory(objectContext);
            RelProcedureHistoryTermProcedure rel = factory.FindFirst("ProcedureUid = {0}", procedureUid);
            if (rel != null)
                return rel.ProcedureHistoryTerm;

            return null;
        }

        /// <summary>
        /// Marks the row as performed on the visit date: PerformDate and the timeframe's fuzzy date
        /// get the date, Answer and Value get its short-date string, and the timeframe type is the
        /// default one.
        /// </summary>
        protected void SetPerformToVisitDate(PatientProcedureHistory pph)
        {
            pph.PerformDate = this.visitDate;
            pph.PerformTimeFrame.Answer = this.visitDate.ToShortDateString();
            pph.PerformTimeFrame.Value = this.visitDate.ToShortDateString();
            pph.PerformTimeFrame.FuzzyDate = this.visitDate;
            pph.PerformTimeFrame.TimeFrameUid = SystemGuid.TimeFrame_Default;
        }

        /// <summary>
        /// Copies the timespan selection into the perform timeframe; PerformDate takes the
        /// calculated date, or null when none could be calculated.
        /// </summary>
        protected void SetPerformDate(PatientProcedureHistory pph, TimespanControlProperties properties)
        {
            SetTimeframeValues(pph.PerformTimeFrame, properties);

            if (properties.CalculatedDateTime != null)
            {
                pph.PerformDate = properties.CalculatedDateTime;
            }
            else
            {
                pph.PerformDate = null;
            }
        }

        /// <summary>
        /// Returns every current history row for this patient in the term's own group and term, not
        /// the utility's group. The rows are sorted by Sequence descending so index 0 is the
        /// newest.
        /// </summary>
        protected IEntityObjectList<PatientProcedureHistory> FindMostRecentTerm(ListProcedureHistoryTerm lpht)
        {
            FetchSpecification fSpec = new FetchSpecification(typeof(PatientProcedureHistory));
            DynamicQualifier q = new DynamicQualifier();
            q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, this.patientUid);
            q.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            q.AppendCondition("HistoryGroupUid", DynamicQualifier.ComparisonType.Equal, lpht.HistoryGroupUid);
            q.AppendCondition("ProcedureHistoryTermUid", DynamicQualifier.ComparisonType.Equal, lpht.ProcedureHistoryTermUid);
            fSpec.Qualifier = q.Qualifer;
            // The result is cast twice, once to the typed list for callers and once to the untyped
            // interface, because Sort is called on IEntityObjectList.
            IEntityObjectList<PatientProcedureHistory> pphList = (IEntityObjectList<PatientProcedureHistory>)objectContext.GetLocalObjects(fSpec);
            ((IEntityObjectList)pphList).Sort("Sequence", SortDirection.Descending);
            return pphList;
        }

        /// <summary>
        /// Same query as FindMostRecentTerm but keyed on procedure and an explicit group; returns
        /// only the newest match or null.
        /// </summary>
        protected PatientProcedureHistory FindMostProcedureHistory(Guid procedureUid, Guid historyGroupUid)
        {
            FetchSpecification fSpec = new FetchSpecification(typeof(PatientProcedureHistory));
            DynamicQualifier q = new DynamicQualifier();
            q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, this.patientUid);
            q.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            q.AppendCondition("HistoryGroupUid", DynamicQualifier.ComparisonType.Equal, historyGroupUid);
            q.AppendCondition("ProcedureUid", DynamicQualifier.ComparisonType.Equal, procedureUid);
            fSpec.Qualifier = q.Qualifer;
            IEntityObjectList<PatientProcedureHistory> pphList = (IEntityObjectList<PatientProcedureHistory>)objectContext.GetLocalObjects(fSpec);
            ((IEntityObjectList)pphList).Sort("Sequence", SortDirection.Descending);

            if (pphList.Count > 0)
                return pphList[0];

            return null;
        }

        /// <summary>
        /// Decides whether an existing ordered row should absorb the procedure being performed. It
        /// returns that row, or null when a new history row must be created instead.
        /// </summary>
        protected PatientProcedureHistory MergeToExistingItem(IEntityObjectList<PatientProcedureHistory> pphList, Guid visitProcedureUid, PatientProcedureHistoryMergeDto mergeDto = null)
        {
            // With a precomputed merge result, the dialog is skipped. The stored row is fetched
            // only when a merge was flagged and an id is present; otherwise the result is null.
            if (mergeDto != null)
            {
                if (mergeDto.IsMergeRequiredOnAddPatientProcedure && mergeDto.PatientProcedureHistoryId != Guid.Empty)
                {
                    PatientProcedureHistoryFactory factory = new PatientProcedureHistoryFactory(objectContext);
                    return factory.FindObject(mergeDto.PatientProcedureHistoryId);
                }
                return null;
            }

            // Only the first qualifying row in newest-first order is offered. A No, or no answer,
            // ends the search rather than trying older rows.
            foreach (PatientProcedureHistory phi in pphList)
            {
                // A row qualifies when it came from an order and has nothing recorded yet: no
                // perform or result timeframe, status, negation reason or service location.
                if (phi.OrderedVisitProcedureUid != Guid.Empty
                    && this.IsTimeFrameEmpty(phi.PerformTimeFrame) && this.IsTimeFrameEmpty(phi.ResultTimeFrame)
                    && phi.ProcedureHistoryStatusUid == Guid.Empty
                    && phi.NegationReasonUid == Guid.Empty
                    && phi.HealthCareServiceLocationUid == Guid.Empty)
                {
                    // Dialog
                    XmlDocument doc = new XmlDocument();
                    XmlElement xmlRoot = doc.CreateElement("root");
                    doc.AppendChild(xmlRoot);

                    XmlElement xmlElement = doc.CreateElement("Title");
                    xmlElement.InnerText = "Replacing Existing Procedure Code";
                    xmlRoot.AppendChild(xmlElement);

                    xmlElement = doc.CreateElement("Information");
                    xmlElement.InnerText = "Procedure code " + phi.Code + " has been found in the patient's procedure history.";
                    xmlRoot.AppendChild(xmlElement);

                    xmlElement = doc.CreateElement("Question");
                    xmlElement.InnerText = "Would you like the procedure code being added to the replace the found history procedure code?";
                    xmlRoot.AppendChild(xmlElement);

                    EventReplacingExistingProcedureArgs args = new EventReplacingExistingProcedureArgs(doc);
                    // Raised synchronously so that args.Result is filled in by the handler before
                    // it is read below.
                    OnReplacingExistingProcedure(args);

                    // Result defaults to DialogResult.None, so with no subscriber, or any answer
                    // other than Yes, no merge happens and null is returned.
                    if (args.Result != DialogResult.Yes)
                        break;

                    // Edits the found row itself, turning the order into a performance at this
                    // visit. A Sequence of now makes it sort first in later newest-first queries.
                    this.SetPerformToVisitDate(phi);
                    phi.VisitUid = this.visitUid;
                    phi.PerformVisitProcedureUid = visitProcedureUid;
                    phi.Sequence = DateTime.Now;
                    phi.LastModifiedDate = DateTime.Now;
                    return phi;
                }
            }

            return null;
        }

        /// <summary>
        /// Precomputes the merge decision without any dialog, using the same qualifying test as
        /// MergeToExistingItem, so the result can be passed back in as mergeDto.
        /// </summary>
        public PatientProcedureHistoryMergeDto PerformMergeOnAddProcedure(Guid procedureUid, bool isServicePerformed)
        {
            PatientProcedureHistoryMergeDto mergeDto = new PatientProcedureHistoryMergeDto();
            if (!isServicePerformed)
                return mergeDto;
            
            ListProcedureHistoryTerm lpht = this.FindProcedureHistoryTerm(procedureUid);
            if (lpht == null)
                return mergeDto;
            
            IEntityObjectList<PatientProcedureHistory> pphList = this.FindMostRecentTerm(lpht);
            // Every qualifying row overwrites the id. With the list sorted newest first, the row
            // recorded is the last match, which has the earliest Sequence.
            foreach (var phi in pphList.Where(pph => pph.OrderedVisitProcedureUid != Guid.Empty
                        && this.IsTimeFrameEmpty(pph.PerformTimeFrame) && this.IsTimeFrameEmpty(pph.ResultTimeFrame)
                        && pph.ProcedureHistoryStatusUid == Guid.Empty
                        && pph.NegationReasonUid == Guid.Empty
                        && pph.HealthCareServiceLocationUid == Guid.Empty))
            {
                mergeDto.PatientProcedureHistoryId = phi.PatientProcedureHistoryUid;
                mergeDto.IsMergeRequiredOnAddPatientProcedure = true;
            }

            return mergeDto;
        }
        /// <summary>
        /// Core add path shared by every public AddPatientProcedure and AddPatientProcedureTerm
        /// overload. It returns the row created or reused, or null when neither a term nor a
        /// current history group is available.
        /// </summary>
        protected PatientProcedureHistory AddPatientProcedure(Guid procedureHistoryTermUid, Guid procedureUid, Guid visitProcedureUid, 
            bool isServicePerformed, bool isPatientInput, TimespanControlProperties properties = null, PatientProcedureHistoryMergeDto mergeDto = null)
        {
            // The scope object is disposed when the method leaves the block, on every return path
            // including the early ones.
            using (new ObjectContextUnloadType(objectContext, typeof(ListProcedureHistoryTerm), typeof(ListProcedure), typeof(ListHistoryGroup), typeof(RelProcedureHistoryTermProcedure)))
            {
                // Cleared on each add so a group name from an earlier call never triggers the
                // notice again.
                otherHistoryGroupName = "";
                bool procedureIsPartOfTerm = false;

                ListProcedureHistoryTerm lpht = null;
                // procedureIsPartOfTerm is true only when the term was found from the procedure;
                // an explicitly given term leaves it false, which later keeps the row in the
                // current group.
                if (procedureHistoryTermUid == Guid.Empty)
                {
                    lpht = FindProcedureHistoryTerm(procedureUid);
                    procedureIsPartOfTerm = lpht != null;
                }
                else
                {
                    ListProcedureHistoryTermFactory lpFactory = new ListProcedureHistoryTermFactory(objectContext);
                    lpht = lpFactory.FindObject(procedureHistoryTermUid);
                }

                // Example: AddPatientProcedure(Guid.Empty, p) with an empty current group and a
                // procedure p that belongs to no term returns null without creating anything.
                if ((this.historyGroupUid == Guid.Empty) && (lpht == null))
                {
                    return null;
                }

                PatientProcedureHistory pph = null;
                if (lpht != null)
                {
                    IEntityObjectList<PatientProcedureHistory> pphList = FindMostRecentTerm(lpht);
                    if (pphList.Count > 0)
                    {
                        // A merge is attempted only for a performed procedure whose term was
                        // derived from it. A successful merge returns at once, so the group notice
                        // and UpdateCompleted below are not reached.
                        if (isServicePerformed && procedureIsPartOfTerm)
                        {
                            pph = MergeToExistingItem(pphList, visitProcedureUid, mergeDto);

                            if (pph != null)
                                return pph;
                        }

                        // Without a merge, the newest row of the term becomes the source of the
                        // new history row.
                        pph = pphList[0];
                    }
                }
                else
                {
                    pph = FindMostProcedureHistory(procedureUid, this.historyGroupUid);
                }

                // Continues the found row's history with a fresh row, then clears order date,
                // deleted flag and notes so they are not carried over to this add.
                if (pph != null)
                {
                    pph = CreateNewHistoryRowAndCopy(pph, false);
                    pph.OrderDate = null;
                    pph.IsDelete = false;
                    pph.Notes = null;
                }

                // Compares against the property, which returns the same field as historyGroupUid.
                if (lpht != null && lpht.HistoryGroupUid != this.HistoryGroupUid)
                {
                    otherHistoryGroupName = lpht.HistoryGroup.Name;
                }

                if (pph == null)
                {
                    pph = CreatePatientHistoryItem();
                }

                pph.ProcedureUid = procedureUid;
                pph.IsPatientInput = isPatientInput;

                // A visit procedure already in the object context supplies its negation reason and
                // service location; when none is found, these fields keep their existing values.
                VisitProcedure vp = objectContext.GetLocalObject<VisitProcedure>(visitProcedureUid);
                if (vp != null)
                {
                    pph.NegationReasonUid = vp.NegationReasonUid;
                    pph.HealthCareServiceLocationUid = vp.HealthCareServiceLocationUid;
                }

                // Performed: links the row to the visit procedure and dates it to the visit.
                // Ordered: links it as an order dated to the visit, and only a term-based add with
                // properties sets a perform date.
                if (isServicePerformed)
                {
                    pph.PerformVisitProcedureUid = visitProcedureUid;
                    this.SetPerformToVisitDate(pph);
                }
                else
                {
                    // Term-only adds pass Guid.Empty here, so they carry no order link or order
                    // date.
                    if (visitProcedureUid != Guid.Empty)
                    {
                        pph.OrderedVisitProcedureUid = visitProcedureUid;
                        pph.OrderDate = this.visitDate;
                    }

                    if (properties != null)
                        this.SetPerformDate(pph, properties);
                }

                // Example: a procedure whose term sits in group A, added while the utility is on
                // group B, is stored under A, and the notice then names A.
                if (procedureIsPartOfTerm)
                {
                    pph.HistoryGroupUid = lpht.HistoryGroupUid;
                }
                else
                {
                    pph.HistoryGroupUid = this.HistoryGroupUid;
                }

                if (lpht != null)
                {
                    pph.TermName = lpht.Name;
                    pph.ProcedureHistoryTermUid = lpht.ProcedureHistoryTermUid;
                }

                // For a term-only add the code and description are cleared; otherwise they are
                // copied from the procedure list entry where the database value is not null.
                if (procedureUid != Guid.Empty)
                {
                    ListProcedureFactory factory = new ListProcedureFactory(objectContext);
                    ListProcedure lproc = factory.FindObject(procedureUid);
                    if (!lproc.IsDBNullValue("Code"))
                    {
                        pph.Code = lproc.Code;
                    }
                    if (!lproc.IsDBNullValue("ShortDescription"))
                    {
                        pph.ShortDescription = lproc.ShortDescription;
                    }
                }
                else
                {
                    pph.Code = null;
                    pph.ShortDescription = null;
                }

                // Raised after all fields are set, so a subscriber sees the finished row's
                // outcome; it does nothing when the group matched.
                this.OnDifferentHistoryGroup();

                // UpdateCompleted is called only when the base class's allowDataBaseUpdates flag
                // is set.
                if (allowDataBaseUpdates)
                    pph.UpdateCompleted(null);

                return pph;
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Before the base rollback, re-points the row's attachment group to the previous history
        /// row; when there is no previous row the link is left as it is.
        /// </summary>
        public override PatientProcedureHistory DeleteRollbackHistoryItem(PatientProcedureHistory pph)
        {
            // Move the attachment back to the previous history row
            RelAttachmentGroupFactory rAgFactory = new RelAttachmentGroupFactory(this.objectContext);
            RelAttachmentGroup rAg = rAgFactory.FindFirst("PatientProcedureHistoryUid = {0}", pph.PatientProcedureHistoryUid);
            if (rAg != null)
            {
                PatientProcedureHistory previousPph = PreviousHistoryItem(pph);
                if (previousPph != null)
                {
                    rAg.PatientProcedureHistoryUid = previousPph.PatientProcedureHistoryUid;
                }
            }
            return base.DeleteRollbackHistoryItem(pph);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds using the visit procedure's target group, procedure and performed flag, with the
        /// term left to be derived from the procedure.
        /// </summary>
        public PatientProcedureHistory AddPatientProcedure(VisitProcedure visitProcedure, PatientProcedureHistoryMergeDto mergeDto = null)
        {
            this.historyGroupUid = visitProcedure.AddToHistoryGroupUid;
            return this.AddPatientProcedure(Guid.Empty, visitProcedure.ProcedureUid, visitProcedure.VisitProcedureUid, visitProcedure.IsPerformed, false, null, mergeDto);
        }
        /// <summary>
        /// Adds as an ordered, non-patient-input item with no visit procedure link, in the current
        /// history group.
        /// </summary>
        public PatientProcedureHistory AddPatientProcedure(Guid procedureHistoryTermUid, Guid procedureUid, PatientProcedureHistoryMergeDto mergeDto = null)
        {
            return this.AddPatientProcedure(procedureHistoryTermUid, procedureUid, Guid.Empty, false, false, null, mergeDto);
        }
        /// <summary>
        /// Term-only add into the given group; procedureUid is empty, so code and description end
        /// up null.
        /// </summary>
        public PatientProcedureHistory AddPatientProcedureTerm(Guid procedureHistoryTermUid, Guid historyGroupUid)
        {
            this.historyGroupUid = historyGroupUid;
            return this.AddPatientProcedure(procedureHistoryTermUid, Guid.Empty, Guid.Empty, false, false, null, null);
        }
        public PatientProcedureHistory AddPatientProcedureTerm(Guid procedureHistoryTermUid, Guid historyGroupUid, bool isPatientInput)
        {
            this.historyGroupUid = historyGroupUid;
            return this.AddPatientProcedure(procedureHistoryTermUid, Guid.Empty, Guid.Empty, false, isPatientInput, null, null);
        }
        public PatientProcedureHistory AddPatientProcedureTerm(Guid procedureHistoryTermUid, Guid historyGroupUid, bool isPatientInput, TimespanControlProperties properties)
        {
            this.historyGroupUid = historyGroupUid;
            return this.AddPatientProcedure(procedureHistoryTermUid, Guid.Empty, Guid.Empty, false, isPatientInput, properties, null);
        }
        /// <summary>
        /// Finds the newest row matching this visit procedure. The history group is taken from vp
        /// and stored, which also changes the group for later calls.
        /// </summary>
        public PatientProcedureHistory FindPatientProcedureHistory(VisitProcedure vp)
        {
            this.historyGroupUid = vp.AddToHistoryGroupUid;
            FetchSpecification fSpec = new FetchSpecification(typeof(PatientProcedureHistory));
            DynamicQualifier q = new DynamicQualifier();
            q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, this.patientUid);

            // An empty visit uid drops the visit filter, so rows from any visit of the patient can
            // match.
            if (this.visitUid != Guid.Empty)
            {
                q.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, this.visitUid);
            }

            // Must also add the HistoryGroupUid to the qualifier because when the patient is re-added to the same visit
            // even though it's a different history group the procuedure history remains after a refresh of the visit,
            // which causes both HIs to appear in the visit.
            q.AppendCondition("HistoryGroupUid", DynamicQualifier.ComparisonType.Equal, this.historyGroupUid);

            // Performed procedures match on the perform link and ordered ones on the order link;
            // an empty VisitProcedureUid adds neither condition.
            if (vp.VisitProcedureUid != Guid.Empty)
            {
                if (vp.IsPerformed)
                {
                    q.AppendCondition("PerformVisitProcedureUid", DynamicQualifier.ComparisonType.Equal, vp.VisitProcedureUid);
                }
                else
                {
                    q.AppendCondition("OrderedVisitProcedureUid", DynamicQualifier.ComparisonType.Equal, vp.VisitProcedureUid);
                }
            }
            fSpec.Qualifier = q.Qualifer;
            IEntityObjectList pphList = objectContext.GetLocalObjects(fSpec);
            pphList.Sort("Sequence", SortDirection.Descending);

            if (pphList.Count > 0)
            {
                return (PatientProcedureHistory)pphList[0];
            }
            return null;
        }
        /// <summary>
        /// Undoes a visit's contribution to a row. A row that is both ordered and performed keeps
        /// existing but loses its links and perform date; any other row goes through
        /// DeleteRollbackHistoryItem.
        /// </summary>
        public void DeleteRollbackMostRecentHistoryItem(PatientProcedureHistory pph)
        {
            if (pph != null && (pph.OrderedVisitProcedureUid != Guid.Empty) && (pph.PerformVisitProcedureUid != Guid.Empty))
            {
                pph.PerformVisitProcedureUid = Guid.Empty;
                pph.OrderedVisitProcedureUid = Guid.Empty;
                pph.PerformDate = null;
                EmptyTimeframe(pph.PerformTimeFrame);

                // Clears the visit procedure links on every row sharing the grouping, using a
                // far-future date argument for the group query.
                IEntityObjectList<PatientProcedureHistory> iList = this.GetGroupHistoryList(pph.GroupingUid, new NeoDate(9999, 12, 31));

                foreach (PatientProcedureHistory phi in iList)
                {
                    phi.PerformVisitProcedureUid = Guid.Empty;
                    phi.OrderedVisitProcedureUid = Guid.Empty;
                }
            }
            else
            {
                DeleteRollbackHistoryItem(pph);
            }
        }
        /// <summary>
        /// Removes a visit procedure's effect on history for the group named by vp.
        /// </summary>
        public void RemovePatientProcedure(VisitProcedure vp)
        {
            this.historyGroupUid = vp.AddToHistoryGroupUid;
            PatientProcedureHistory pph = FindPatientProcedureHistory(vp);

            if (pph != null)
            {
                // Example: removing the order from a row that was ordered and then performed only
                // unlinks both visit procedures on the row and its group, and keeps the perform
                // date. Removing the performed procedure instead also clears the perform date.
                if (!vp.IsPerformed && (pph.PerformVisitProcedureUid != Guid.Empty) && (pph.OrderedVisitProcedureUid != Guid.Empty))
                {
                    pph.OrderedVisitProcedureUid = Guid.Empty;
                    pph.PerformVisitProcedureUid = Guid.Empty;
                    IEntityObjectList<PatientProcedureHistory> iList = this.GetGroupHistoryList(pph.GroupingUid, new NeoDate(9999, 12, 31));

                    foreach (PatientProcedureHistory phi in iList)
                    {
                        phi.PerformVisitProcedureUid = Guid.Empty;
                        phi.OrderedVisitProcedureUid = Guid.Empty;
                    }

                    return;
                }
                DeleteRollbackMostRecentHistoryItem(pph);
            }
        }

        /// <summary>
        /// Marks the row found for this visit procedure as deleted through the base MarkAsDeleted;
        /// nothing happens when no row matches.
        /// </summary>
        public void MarkPatientProcedureDeleted(VisitProcedure vp)
        {
            PatientProcedureHistory pph = FindPatientProcedureHistory(vp);
            if (pph != null)
            {
                MarkAsDeleted(pph, String.Empty, true);
            }
        }

        /// <summary>
        /// Example: a term row named X with an order date gives "X History - Ordered: " followed by
        /// the short date. A null row gives an empty caption.
        /// </summary>
        public string HistoryDialogCaption(PatientProcedureHistory pph)
        {
            String caption = "";

            if (pph != null)
            {
                if (pph.ProcedureHistoryTermUid != Guid.Empty)
                {
                    caption = pph.TermName + " History - ";
                }
                else
                {
                    caption = pph.ShortDescription + " History - ";
                }

                // Only the first present date is shown, checked in the order ordered, performed,
                // resulted; with none, the caption ends after "History - ".
                if (pph.OrderDate.HasValue)
                {
                    caption += "Ordered: " + pph.OrderDate.ToShortDateString();
                }
                else if (pph.PerformDate.HasValue)
                {
                    caption += "Performed: " + pph.PerformDate.ToShortDateString();
                }
                else if (pph.ResultDate.HasValue)
                {
                    caption += "Resulted: " + pph.ResultDate.ToShortDateString();
                }
            }

            return caption;
        }

        /// <summary>
        /// Each Update method follows the same order: PreUpdate yields the row to edit, which may
        /// be a new history row, the field is set on it, then PostUpdate. Callers must keep using
        /// the returned row.
        /// </summary>
        public PatientProcedureHistory UpdateProcedureHistoryStatus(PatientProcedureHistory existingRow, Guid procedureHistoryStatusUid)
        {
            PatientProcedureHistory newRow = PreUpdate(existingRow);
            newRow.ProcedureHistoryStatusUid = procedureHistoryStatusUid;
            PostUpdate(newRow);

            return newRow;
        }

        /// <summary>
        /// Sets the negation reason and keeps NegatedDate in step with it.
        /// </summary>
        public PatientProcedureHistory UpdateNegationReason(PatientProcedureHistory existingRow, Guid negationReasonUid)
        {
            PatientProcedureHistory newRow = PreUpdate(existingRow);
            newRow.NegationReasonUid = negationReasonUid;
            // A non-empty reason stamps today's date, and clearing the reason clears the date.
            if (negationReasonUid != Guid.Empty)
            {
                newRow.NegatedDate = DateTime.Today;
            }
            else
            {
                newRow.NegatedDate = null;
            }
            PostUpdate(newRow);

            return newRow;
        }

        public PatientProcedureHistory UpdateHealthCareServiceLocation(PatientProcedureHistory existingRow, Guid healthCareServiceLocationUid)
        {
            PatientProcedureHistory newRow = PreUpdate(existingRow);
            newRow.HealthCareServiceLocationUid = healthCareServiceLocationUid;
            PostUpdate(newRow);

            return newRow;
        }
        /// <summary>
        /// Same perform-date rule as SetPerformDate, but applied to the row returned by PreUpdate
        /// and followed by PostUpdate.
        /// </summary>
        public PatientProcedureHistory UpdatePerformTimeFrame(PatientProcedureHistory existingRow, TimespanControlProperties properties)
        {
            PatientProcedureHistory newRow = PreUpdate(existingRow);
            SetTimeframeValues(newRow.PerformTimeFrame, properties);

            if (properties.CalculatedDateTime != null)
            {
                newRow.PerformDate = properties.CalculatedDateTime;
            }
            else
            {
                newRow.PerformDate = null;
            }
            PostUpdate(newRow);
            return newRow;
        }
        /// <summary>
        /// Builds timespan properties from the timeframe id, date and value plus the patient's
        /// birthdate, then applies them; this needs Patient.Person to be reachable from the row.
        /// </summary>
        public PatientProcedureHistory UpdatePerformTimeFrame(PatientProcedureHistory existingRow, InitTimeFrameProperties initTimeFrameProperties)
        {
            TimespanControlProperties timespanControlProperties = CreateTimespanControlProperties(initTimeFrameProperties.TimeFrameId, initTimeFrameProperties.TimeFrameDate, initTimeFrameProperties.TimeFrameValue, existingRow.Patient.Person.Birthdate);
            return UpdatePerformTimeFrame(existingRow, timespanControlProperties);
        }

        public PatientProcedureHistory UpdateResultTimeFrame(PatientProcedureHistory existingRow, TimespanControlProperties properties)
        {
            PatientProcedureHistory newRow = PreUpdate(existingRow);

            SetTimeframeValues(newRow.ResultTimeFrame, properties);

            if (properties.CalculatedDateTime != null)
            {
                newRow.ResultDate = properties.CalculatedDateTime;
            }
            else
            {
                newRow.ResultDate = null;
            }

            PostUpdate(newRow);
            return newRow;
        }
        public PatientProcedureHistory UpdateResultTimeFrame(PatientProcedureHistory existingRow, InitTimeFrameProperties initTimeFrameProperties)
        {
            TimespanControlProperties timespanControlProperties = CreateTimespanControlProperties(initTimeFrameProperties.TimeFrameId, initTimeFrameProperties.TimeFrameDate, initTimeFrameProperties.TimeFrameValue, existingRow.Patient.Person.Birthdate);
            return UpdateResultTimeFrame(existingRow, timespanControlProperties);
        }

        /// <summary>
        /// Ignores an unset order date: DateTime.MinValue returns null and no new history row is
        /// made.
        /// </summary>
        public PatientProcedureHistory UpdateOrderDate(PatientProcedureHistory existingRow, DateTime orderDate)
        {
            if (orderDate == DateTime.MinValue)
            {
                return null;
            }

            PatientProcedureHistory newRow = PreUpdate(existingRow);
            newRow.OrderDate = orderDate;
            PostUpdate(newRow);

            return newRow;
        }

        /// <summary>
        /// Moves a row and every row of its grouping to another history group, writing the rows
        /// directly without the PreUpdate/PostUpdate pair.
        /// </summary>
        public void UpdateHistoryGroup(PatientProcedureHistory pph, Guid historyGroupUid)
        {
            // Rows tied to a history term are left alone.
            if (pph.ProcedureHistoryTermUid != Guid.Empty)
                return;

            pph.HistoryGroupUid = historyGroupUid;
            // A null date argument is passed, and a null or empty list leaves only pph changed.
            IEntityObjectList<PatientProcedureHistory> list = GetGroupHistoryList(pph.GroupingUid, null);
            if ((list != null) && (list.Count > 0) )
            {
                foreach (PatientProcedureHistory groupPph in list)
                {
                    groupPph.HistoryGroupUid = historyGroupUid;
                }
            }
        }
        #endregion


        #region Public Properties

        /// <summary>
        /// 	Returns the current history group uid.
        /// </summary>
        /// <value>The history group uid.</value>
        /// <remarks>	This property is read only!</remarks>
        [Description("Returns the current history group uid. (read only)")]
        public Guid HistoryGroupUid => historyGroupUid;

        #endregion
    }
    /// <summary>
    /// Carries the replace-procedure prompt as XML, with Title, Information and Question under a
    /// root element.
    /// </summary>
    public class EventReplacingExistingProcedureArgs : EventArgs
    {
        public XmlDocument DailogDoc;
        /// <summary>
        /// Written by the handler and read by MergeToExistingItem; only Yes allows the merge.
        /// </summary>
        public DialogResult Result;
        public EventReplacingExistingProcedureArgs(XmlDocument dailogDoc)
        {
            this.DailogDoc = dailogDoc;
        }
    }

    /// <summary>
    /// Carries the different-group notice as XML; there is no Result field because the event is
    /// raised asynchronously.
    /// </summary>
    public class EventDifferentHistoryGroupArgs : EventArgs
    {
        public XmlDocument DailogDoc;

        public EventDifferentHistoryGroupArgs(XmlDocument dailogDoc)
        {
            this.DailogDoc = dailogDoc;
        }
    }
}
