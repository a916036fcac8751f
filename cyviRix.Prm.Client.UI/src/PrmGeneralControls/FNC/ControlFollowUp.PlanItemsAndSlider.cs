/*
 * Carries follow-up items from earlier visits into the open visit note when the user adds or
 * removes them in the follow-up slider: plan diagnoses, physical-exam descriptions, prescriptions
 * and designer data. For a plan diagnosis, AddRemoveVisitPlanDiagnosis works out which diagnosis
 * of the current visit the plan belongs to. If that diagnosis is missing, it may add it through
 * the note business object first, and it then hands over to AddVisitDiagnosisPlan.
 * AddVisitDiagnosisPlan creates, amends or clears the VisitPlanDiagnosis row and queues it on the
 * visit's background save. LoadDataAsync has to run before any of this, because it sets the visit
 * note, the read-only context and the parent, creates the working context, starts loading the
 * visit list and subscribes to row changes on the visit's collections. Async work goes through
 * StartUITaskAsync, and its continuations run on the UI synchronization context so they can touch
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.Data;
using Neo.Core.Util;
using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication;
using log4net;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : PrmDOUserControl, IControl, IFNCSliderReadOnlyAsync
    {
        /// <summary>
        /// Shared by every instance of the control.
        /// </summary>
        static protected ILog logger = Logging.MyLogger;

        /// <summary>
        /// Adds (newItem true) or removes a prior-visit plan diagnosis, tying it to the current
        /// visit diagnosis that has the same Code9/Code10 pair. When that diagnosis has to be added
        /// first, the plan is written in an async continuation after this method has already
        /// returned.
        /// </summary>
        private void AddRemoveVisitPlanDiagnosis(VisitPlanDiagnosis vpd, bool newItem)
        {
            using (new PrmCursor(this))
            {
                Guid visitUid = _visitNote.Visit.VisitUid;
                // Pending changes in the note's context are saved before AllowImmediateSave is
                // switched on, so the flag is never set while unsaved edits are still waiting.
                if (!_visitNote.Visit.AllowImmediateSave)
                {
                    _visitNote.ObjectContext.SaveChanges();
                    _visitNote.Visit.AllowImmediateSave = true;
                }

                Guid visitDiagnosisUid = vpd.VisitDiagnosisUid;

                VisitDiagnosisFactory factory = new VisitDiagnosisFactory(vpd.Context);
                // The source diagnosis is loaded from vpd's own context. The current visit is then
                // searched by code pair rather than by uid, because vpd.VisitDiagnosisUid refers
                // to the source record.
                VisitDiagnosis egVD = factory.FindObject(vpd.VisitDiagnosisUid);

                VisitDiagnosis visitDiagnosis = null;
                if (egVD != null)
                {
                    visitDiagnosis = _visitNote.Visit.FindVisitDiagnosis(egVD.Code9, egVD.Code10);
                }

                // Only an added plan that points at a diagnosis takes the confirm path. If the
                // current visit already has a diagnosis with the same codes, its uid is reused
                // directly.
                if (newItem && vpd.VisitDiagnosisUid != System.Guid.Empty)
                {
                    if (visitDiagnosis == null)
                    {
                        //confirm delete
                        #region confirm delete
                        int iRow = -1;
                        // Looks for the grid row whose column-5 tag is a VisitDiagnosis with the
                        // same codes. If that row's column 6 is null or false, the scan stops with
                        // iRow still -1, and the method ends without adding the plan.
                        for (int iIndex = 0; iIndex < prmTreeSpreadFU.ActiveSheet.RowCount; iIndex++)
                        {
                            VisitDiagnosis dD = prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 5].Tag as VisitDiagnosis;
                            if (dD != null && dD.Code10 == egVD.Code10 && dD.Code9 == egVD.Code9)
                            {
                                if (prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 6].Value == null
                                    || (bool)prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 6].Value == false)
                                    break;
                                iRow = iIndex;
                                break;
                            }


                        }

                        if (iRow != -1)
                        {
                            // MobileFindDiagnosis.FindSubsequentDiagnosis receives the parent form
                            // and the source diagnosis before that diagnosis is converted to a
                            // DTO.
                            MobileFindDiagnosis.FindSubsequentDiagnosis(ParentForm, egVD);
                            DxDto dxDto = _diagnosisService.ConvertToDto(egVD);

                            // A null result from CheckObsoleteDx cancels the add. The grid rows
                            // tagged with this plan are put back to ccUnchange false and column 6
                            // true, and nothing is written.
                            DxDto viewDto = CheckObsoleteDx(dxDto);
                            if (viewDto == null)
                            {
                                for (int iIndex = 0; iIndex < prmTreeSpreadFU.ActiveSheet.RowCount; iIndex++)
                                {
                                    if (object.ReferenceEquals(vpd, prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 5].Tag))
                                    {
                                        prmTreeSpreadFU.ActiveSheet.Cells[iIndex, ccUnchange].Value = false;
                                        prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 6].Value = true;
                                    }
                                }

                                return;
                            }
                            else
                            {
                                // A different DTO coming back means a replacement code was picked,
                                // so its codes and description are copied onto egVD before the
                                // add.
                                if (viewDto != dxDto)
                                {
                                    dxDto = viewDto;
                                    if (dxDto != null && egVD != null)
                                    {
                                        egVD.Code10 = dxDto.Code10;
                                        egVD.Code9 = dxDto.Code9;
                                        egVD.CodeDescription = dxDto.CodeDescription;
                                    }
                                }
                                
                            }

                            // AddDx runs through StartUITaskAsync. The continuation is scheduled
                            // on the current synchronization context because it writes grid cells.
                            fncParent.NoteBusinessObject.StartUITaskAsync(() =>
                            {
                                return fncParent.NoteBusinessObject.AddDx(dxDto, false, true, null, null, true);
                            }).ContinueWith(t =>
                            {
                                // If HandleTaskException reports a failure, the grid stays
                                // unchanged and no plan is saved.
                                if (ExceptionUI.HandleTaskException(t)) return;
                                
                                // Follow-up flag 3 is used for both the notes and FollowupFlag,
                                // which the PE method's documentation lists as an unchanged save.
                                t.Result.Notes = GetVisitItemNotes(egVD.Notes, 3);
                                t.Result.FollowupFlag = 3;
                                t.Result.UpdateCompleted();
                                // The diagnosis row found earlier, and then every row tagged with
                                // this same vpd instance, are flipped to ccUnchange true and
                                // column 6 false.
                                prmTreeSpreadFU.ActiveSheet.Cells[iRow, ccUnchange].Value = true;
                                prmTreeSpreadFU.ActiveSheet.Cells[iRow, 6].Value = false;

                                for (int iIndex = 0; iIndex < prmTreeSpreadFU.ActiveSheet.RowCount; iIndex++)
                                {
                                    if (object.ReferenceEquals(vpd, prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 5].Tag))
                                    {
                                        prmTreeSpreadFU.ActiveSheet.Cells[iIndex, ccUnchange].Value = true;
                                        prmTreeSpreadFU.ActiveSheet.Cells[iIndex, 6].Value = false;
                                    }
                                }

                                // The plan is linked to the uid of the diagnosis that AddDx has
                                // just created.
                                AddVisitDiagnosisPlan(vpd, visitUid, newItem, t.Result.VisitDiagnosisUid);
                            }, TaskScheduler.FromCurrentSynchronizationContext());

                            // Returns at once, so the wait cursor is released before the async add
                            // has finished.
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        AddVisitDiagnosisPlan(vpd, visitUid, newItem, visitDiagnosis.VisitDiagnosisUid);
                    }
                }
                else if (visitDiagnosis != null)
                {
                    // Removal, or an add without a source diagnosis, still passes the matching
                    // current diagnosis uid, so that the existing plan row can be found.
                    AddVisitDiagnosisPlan(vpd, visitUid, newItem, visitDiagnosis.VisitDiagnosisUid);
                }
                else
                {
                    // With no matching diagnosis, Guid.Empty makes AddVisitDiagnosisPlan look the
                    // plan up by DpnGroupUid.
                    AddVisitDiagnosisPlan(vpd, visitUid, newItem, Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Finds the current visit's plan row by diagnosis uid, or by DpnGroupUid when the uid is
        /// empty, then merges or clears its data. The changed rows go on the visit's background
        /// save, and OnPlanNowChanged is raised last.
        /// </summary>
        private void AddVisitDiagnosisPlan(VisitPlanDiagnosis vpd, System.Guid visitUid, bool newItem, System.Guid visitDiagnosisUid)
        {
            List<VisitPlanDiagnosis> saveList = new List<VisitPlanDiagnosis>();
            VisitPlanDiagnosis visitPlanDiagnosis = null;

            if (visitDiagnosisUid != System.Guid.Empty)
                visitPlanDiagnosis = new VisitPlanDiagnosisFactory(_visitNote.ObjectContext).
                                        FindFirst("VisitUid = {0} AND VisitDiagnosisUid = {1}",
                                            visitUid, visitDiagnosisUid);
            else
                visitPlanDiagnosis = new VisitPlanDiagnosisFactory(_visitNote.ObjectContext).
                                        FindFirst("VisitUid = {0} AND DpnGroupUid = {1}",
                                            visitUid, vpd.DpnGroupUid);

            // Read before branching, because the NOS handling on both the add and the remove side
            // changes this comment.
            VisitComment visitComment = FNCDefinition.GetLastVisitComment(_visitNote.Visit);
            if (newItem)
            {
                // With no existing row, a new one is created, and AmendData is given null as the
                // base data. An existing row has the source's current XML amended into its own
                // DataXML.
                if (visitPlanDiagnosis == null)
                {
                    var dpnSelected = new VisitPlanDiagnosisFactory(_visitNote.ObjectContext).CreateObject();

                    dpnSelected.VisitUid = visitUid;
                    dpnSelected.DpnGroupUid = vpd.DpnGroupUid;
                    dpnSelected.VisitDiagnosisUid = visitDiagnosisUid;
                    dpnSelected.DataXML = this._visitNote.AmendData(null, vpd.DataXMLCurrent);
                    dpnSelected.TextXML = vpd.TextXML;
                    saveList.Add(dpnSelected);
                }
                else
                {
                    visitPlanDiagnosis.DataXML = this._visitNote.AmendData(visitPlanDiagnosis.DataXML, vpd.DataXMLCurrent);
                    visitPlanDiagnosis.TextXML = vpd.TextXML;

                    saveList.Add(visitPlanDiagnosis);
                }

                // For the NOS group, the patient instruction and plan comment are copied from the
                // last comment of the source visit (vpd.VisitUid), which is loaded through vpd's
                // context.
                if (vpd.DpnGroupUid == SystemGuid.DpnGroupNOS)
                {
                    if (visitComment != null)
                    {
                        Visit varsVisit = new VisitFactory(vpd.Context).FindObject(vpd.VisitUid);
                        VisitComment lastCM = FNCDefinition.GetLastVisitComment(varsVisit);
                        if (lastCM != null)
                        {
                            visitComment.PatientInstruction = lastCM.PatientInstruction;
                            visitComment.PlanComment = lastCM.PlanComment;
                        }
                    }
                }
            }
            else
            {
                // remove this item from visit
                // restore the original one
                if (visitPlanDiagnosis != null && !string.IsNullOrEmpty(visitPlanDiagnosis.DataXML))
                {
                    // Removal keeps the row but empties each //Dpn/current/Dpn element. RemoveAll
                    // strips both its children and its attributes, and the element itself stays in
                    // the document.
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(visitPlanDiagnosis.DataXML);
                    XmlNodeList dpnList = xmlDocument.SelectNodes("//Dpn/current/Dpn");
                    for (int i = dpnList.Count - 1; i >= 0; i--)
                    {
                        dpnList[i].RemoveAll();
                    }
                    visitPlanDiagnosis.DataXML = xmlDocument.OuterXml;
                    
                    saveList.Add(visitPlanDiagnosis);
                }

                // Removing a NOS-group plan clears the two comment fields that adding one filled
                // in.
                if (vpd.DpnGroupUid == SystemGuid.DpnGroupNOS && visitComment != null)
                {
                    visitComment.PatientInstruction = null;
                    visitComment.PlanComment = null;
                }
            }

            // Nothing is queued when the visit has no BackgroundSave. visitComment is added even
            // when it is null.
            if (_visitNote.Visit.BackgroundSave != null)
            {
                _visitNote.Visit.BackgroundSave.Add(visitComment);
                _visitNote.Visit.BackgroundSave.Add(saveList.ToArray());
            }

            OnPlanNowChanged();
        }

        /// <param name="FollowUpFlag">
        /// 1.New item added
        /// 2.Existing item modified
        /// 3.Unchanged save
        /// </param>
        private void AddRemovePEDesc(VisitPE item, bool newValue, int FollowUpFlag)
        {
            // SetPETemplate runs first. A non-null false result stops the whole operation, while a
            // null result means no context save is needed.
            fncParent.NoteBusinessObject.StartUITaskAsync(() =>
            {
                return fncParent.NoteBusinessObject.SetPETemplate(item.PETemplateUid);
            }).ContinueWith(t =>
            {
                if (ExceptionUI.HandleTaskException(t)) return;
                if (t.Result.HasValue && !t.Result.Value) return;

                // The existing exam entry is matched on all five template, system, symptom and
                // description keys.
                VisitPE visitPE = _visitNote.Visit.VisitPEVisit.FindFirst("PETemplateUid = {0} and PEParentSystemUid = {1} and PESystemUid = {2} and PESymptomUid = {3} and PEDescriptionUid = {4}",
                            item.PETemplateUid, item.PEParentSystemUid, item.PESystemUid, item.PESymptomUid, item.PEDescriptionUid);

                // When SetPETemplate returned a value, AddPE is given a null field name. Otherwise
                // it is tagged "ControlFollowUp".
                bool tNeedsSaveContext = t.Result.HasValue;
                if (newValue)
                {
                    if (visitPE == null)
                    {
                        // The DTO is built with the read-only context. The add task is started
                        // without being awaited, so this continuation finishes before AddPE does.
                        PrmPE peDto = _peService.ConvertToPrmPE(item, readOnlyContext);
                        peDto.FollowUpFlagNull = (short)FollowUpFlag;
                        peDto.Notes = GetVisitItemNotes(item.Notes, FollowUpFlag);

                        fncParent.NoteBusinessObject.StartUITaskAsync(() =>
                        {
                            return fncParent.NoteBusinessObject.AddPE(peDto, null, true, null, tNeedsSaveContext ? null : "ControlFollowUp");     // bool immediately, string fieldName
                        });
                    }
                    else
                    {
                        // An entry that already exists only has its notes replaced. The update
                        // event is tagged "ControlFollowUp".
                        visitPE.Notes = GetVisitItemNotes(item.Notes, FollowUpFlag);
                        visitPE.UpdateCompleted(new EntityObjectEventTagArgs(visitPE, "ControlFollowUp"));
                    }
                }
                else if (visitPE != null)
                {
                    // Removal only happens when a matching entry is present.
                    fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemovePE(visitPE, null, "ControlFollowUp"));
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Add or remove prescription
        /// </summary>
        /// <param name="item"></param>
        /// <param name="newValue"></param>
        private void AddRemoveRx(RelVisitMedication item, bool newValue)
        {
            // Only adding does anything here. A false newValue leaves the prescription untouched.
            if (newValue)
            {
                // Item1 of StartRefill's result says whether the medication follow-up changed.
                // Only then is the Rx tab refreshed, and only if it is the active tab.
                bool bMedFollowUpChanged = ControlRxNowFollowUp.StartRefill(this, _visitNote, _visitNote.Visit, item).Item1;
                if (bMedFollowUpChanged)
                {
                    ControlRx ctl = (fncParent as ControlNoteBase)?.ActiveTab as ControlRx;
                    if (ctl != null)
                        ctl.RefreshPage();
                }
            }
        }

        /// <summary>
        /// Add or remove designer data
        /// </summary>
        /// <param name="rflcnt"></param>
        /// <param name="newValue"></param>
        private void AddRemoveDesigner(RelFormLayoutClinicalNoteType rflcnt, object data, bool newValue)
        {
            // Data that is not an XmlElement turns into null, which stores the same value as a
            // removal.
            XmlElement xelem = data as XmlElement;

            if (newValue)
            {
                // Both branches record the current user's guid and login together with the data
                // tag.
                this._visitNote.Visit.VisitDataVisit.SetData(rflcnt.DataTag, xelem, PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.RuntimeContext.User.Login);
            }
            else
            {
                this._visitNote.Visit.VisitDataVisit.SetData(rflcnt.DataTag, (XmlElement)null, PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.RuntimeContext.User.Login);
            }

            if (fncParent != null)
            {
                // The tab for this data tag is flagged for reload. Its FNC control is marked
                // modified, or the parent is marked modified when the tab has no control yet.
                IFNCTabPage mTab = fncParent.GetFNCTab(rflcnt.DataTag);
                if (mTab != null)
                {
                    mTab.NeedsReload = true;
                    if (mTab.FNCControl != null)
                    {
                        mTab.FNCControl.Modified = true;
                    }
                    else
                    {
                        fncParent.Modified = true;
                    }
                }
            }
        }

        #region KDB Standard Lists CodeName
        /// <summary>
        /// Get item of visit sub item with ListGuid and CodeName
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fs"></param>
        /// <returns></returns>
        private T GetKdbItem<T>(FetchSpecification fs) where T : IEntityObject
        {
            // Sets FetchLimit to 1 on the caller's FetchSpecification. The read-only context's
            // local objects are checked first, and only on a miss is the object fetched inside an
            // ObjectContextUnloadType scope for the entity type.
            ObjectContext context = readOnlyContext;
            fs.FetchLimit = 1;

            T obj = (T)context.GetLocalObject(fs);
            if (obj == null)
                using (ObjectContextUnloadType uType = new ObjectContextUnloadType(context, fs.EntityMap.ObjectType))
                {
                    obj = (T)context.GetObject(fs, GetObjectsRules.Default);
                }

            return obj;
        }
        #endregion

        /// <summary>
        /// Used as the restriction source only when the control has no IFNCParent ancestor.
        /// </summary>
        public IChartAccessUtilities RestrictedPatientChart
        {
            set { _chartAccessUtils = value; }
        }

        /// <summary>
        /// An IFNCParent ancestor's setting takes precedence. Without one, security is enforced
        /// only if chart-access utilities were injected, and otherwise it is false.
        /// </summary>
        private bool EnforceVisitSecurity()
        {
            bool enforce = false;
            IFNCParent parent = ControlUtility.FindParentControl<IFNCParent>(this);
            if (parent != null)
            {
                enforce = parent.EnforceVisitSecurity;
            }
            else if (_chartAccessUtils != null)
            {
                enforce = true;
            }
            return enforce;
        }

        /// <summary>
        /// An empty uid is never restricted. Otherwise the parent's RestrictedPatientChart answers,
        /// or the injected utilities when there is no parent, and the result is false when neither
        /// exists.
        /// </summary>
        private bool IsRestrictedVisitUid(Guid visitUid)
        {
            if (visitUid == Guid.Empty)
                return false;

            bool restricted = false;
            IFNCParent parent = ControlUtility.FindParentControl<IFNCParent>(this);
            if (parent != null)
            {
                restricted = parent.RestrictedPatientChart.IsRestrictedVisitUid(visitUid);
            }
            else if (_chartAccessUtils != null)
            {
                restricted = _chartAccessUtils.IsRestrictedVisitUid(visitUid);
            }
            return restricted;
        }

        #region IFNCSliderReadOnly implementations

        public int ImageIndex
        {
            get { return 47; }
        }

        /// <summary>
        /// Always true, and assignments are ignored.
        /// </summary>
        public bool DelayLoad
        {
            get { return true; }
            set { }
        }

        public Crownwood.DotNetMagic.Docking.State State
        {
            get { return Crownwood.DotNetMagic.Docking.State.DockRight; }
        }
        
        /// <summary>
        /// Must run before any add or remove. The working object context is created only once, and
        /// the ClinicCenterUid and ProviderUid extended properties are copied over from the
        /// read-only context.
        /// </summary>
        public Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            this.readOnlyContext = readOnlyContext;
            this.fncParent = fncParent;

            this._visitNote = visitNote;

            prmTreeSpreadFU.ActiveSheet.ColumnHeaderAutoText = HeaderAutoText.Blank;
            prmTreeSpreadFU.ActiveSheet.OperationMode = OperationMode.Normal;

            cellCheckBox = new PrmCellCheckBox();
            generalCellType = new GeneralCellType();

            if (_objectContext == null)
            {
                _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                if (readOnlyContext.ExtendedProperties.Contains("ClinicCenterUid"))
                    _objectContext.ExtendedProperties["ClinicCenterUid"] = readOnlyContext.ExtendedProperties["ClinicCenterUid"];
                if (readOnlyContext.ExtendedProperties.Contains("ProviderUid"))
                    _objectContext.ExtendedProperties["ProviderUid"] = readOnlyContext.ExtendedProperties["ProviderUid"];
            }

            // The visit-list task is started only on the first call and reused after that. It is
            // the task this method returns.
            if (visitList == null)
                visitList = LoadVisitList();

            // These handlers keep the slider in step with row changes in the visit's procedure,
            // diagnosis, CC, HPI, ROS and PE collections.
            _visitNote.Visit.VisitProcedureVisit.RowAddedUpdatedDeleted += 
                                                new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowAddedUpdatedDeleted);
            _visitNote.Visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted +=
                                                new EventHandler<EntityObjectEventArgs>(VisitDiagnosisVisit_RowAddedUpdatedDeleted);
            _visitNote.Visit.VisitCCVisit.RowAddedUpdatedDeleted +=
                                                new EventHandler<EntityObjectEventArgs>(VisitCCVisit_RowAddedUpdatedDeleted);
            _visitNote.Visit.VisitHpiVisit.RowAddedUpdatedDeleted +=
                                                new EventHandler<EntityObjectEventArgs>(VisitHpiVisit_RowAddedUpdatedDeleted);
            _visitNote.Visit.VisitRosVisit.RowAddedUpdatedDeleted +=
                                                new EventHandler<EntityObjectEventArgs>(VisitRosVisit_RowAddedUpdatedDeleted);
            _visitNote.Visit.VisitPEVisit.RowAddedUpdatedDeleted +=
                                                new EventHandler<EntityObjectEventArgs>(VisitPEVisit_RowAddedUpdatedDeleted);

            return visitList;
        }
        #endregion

        /// <summary>
        /// Queries one more visit than the MaxFollowUpVisit setting, so the default of 40 sends 41.
        /// The task is also stored in visitList.
        /// </summary>
        private Task<IEntityObjectList<Visit>> LoadVisitList()
        {
            int maxFollowUpVisits = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<int>("MaxFollowUpVisit", 40) + 1;
            // When "only my visits" is checked, the query is also filtered by the note's rendering
            // provider.
            if (checkOnlyMyVisits.Checked)
            {
                visitList = this._objectContext.GetObjectsAsync<Visit>("LoadVisitsByPatientNoStrikeout"
                        , "@guid", _visitNote.PatientUid
                        , "@maxFollowupNotes", maxFollowUpVisits
                        , "@providerUid", _visitNote.ProviderRenderingUid
                        );
            }
            else
            {
                // Do not filter by Provider name as we want to show all visits.
                visitList = this._objectContext.GetObjectsAsync<Visit>("LoadVisitsByPatientNoStrikeout"
                        , "@guid", _visitNote.PatientUid
                        , "@maxFollowupNotes", maxFollowUpVisits
                        );
            }

            return visitList;
        }

        #region IFollowUpNote Members

        /// <summary>
        /// Carries the FNC tab in which a follow-up item changed.
        /// </summary>
        public class FollowUpItemChangedEventArgs : EventArgs
        {
            private VisitNote.FNCTabs iTab;
            public FollowUpItemChangedEventArgs(VisitNote.FNCTabs iiTab)
            {
                iTab = iiTab;
            }
            public VisitNote.FNCTabs Tab
            {
                get { return iTab; }
            }
        }
        #endregion
    }
}
