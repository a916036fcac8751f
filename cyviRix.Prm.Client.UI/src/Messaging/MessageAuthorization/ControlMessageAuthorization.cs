/*
 * Edits the authorization attached to a message by tying it to a visit, a patient case, a case
 * authorization, a diagnosis list and a grid of code sets that link procedures to diagnoses.
 * InitDOControl binds the message and its authorization and reconciles their visits. LoadData then
 * runs InitData, which either loads the stored relation lists or creates a new case authorization
 * and seeds the lists from the visit. The visit, diagnosis, patient case and consultation handlers
 * rebuild the shared lists and hand them to the spread through its Tag and EntityObjectList.
 * SaveData fills in a patient case when none is chosen, saves, and generates a response message
 * the first time the message becomes completed.
 */
#region namespaces

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using static Neo.Core.Util.ColumnChangeBroker;
using Neo.Framework;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Visit = cyviRix.Prm.BusinessObject.Visit;
using Message = cyviRix.Prm.BusinessObject.Message;

#endregion

namespace cyviRix.Prm.Client.UI.Messaging.MessageAuthorization
{
    /// <summary>
    ///     Authorization control for a message (e.g. Telephone Encounter).
    /// </summary>
    public class ControlMessageAuthorization : PrmDOFormEditControl
    {
        /// <summary>
        /// The message's authorization record, taken from the message in InitDOControl. Its
        /// VisitUid and CaseAuthorizationUid decide whether InitData loads existing relations or
        /// creates new ones.
        /// </summary>
        private cyviRix.Prm.BusinessObject.MessageAuthorization _messageAuthorization;

        /// <summary>
        /// The visit currently shown. It is set from the message in InitDOControl or looked up when
        /// the visit selection changes, and it is the source of the diagnoses and procedures copied
        /// into newly built relation lists.
        /// </summary>
        private Visit visit;
        /// <summary>
        /// Created lazily by GetCaseAuthorization and by the visit handler. InitData always calls
        /// GetCaseAuthorization first, so its create branch can rely on this factory existing.
        /// </summary>
        private CaseAuthorizationFactory caseAuthorizationFactory;
        /// <summary>
        /// The case authorization being edited, either found by uid or newly created. Its child
        /// collections hold the diagnosis and code set relations that the handlers add to and
        /// delete from.
        /// </summary>
        private CaseAuthorization caseAuthorization;

        /// <summary>
        /// Key stamped onto every new code set by CreateNewRelCaseAuthorizationCodeSet, and used to
        /// re-find code sets when the control becomes visible. It is assigned whenever
        /// caseAuthorization is loaded or created, so the two stay in step.
        /// </summary>
        private Guid caseAuthorizationUid;
        /// <summary>
        /// Code set rows bound to the spread. The load and selection paths replace the whole list
        /// rather than editing it in place.
        /// </summary>
        private IEntityObjectList<RelCaseAuthorizationCodeSet> relCaseAuthorizationCodeSetList;
        /// <summary>
        /// Diagnoses linked to the authorization, ordered by DisplayOrder. When the list is
        /// non-empty it also becomes the spread's Tag.
        /// </summary>
        private IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList;
        /// <summary>
        /// Created on first use by AddProcedureDxCodeSet and by the consultation handler. The visit
        /// handler replaces it each time the visit changes.
        /// </summary>
        private RelCaseAuthorizationDxCodeSetFactory relCaseAuthorizationDxCodeSetFactory;
        private RelProcedureCaseAuthorizationCodeSetFactory relProcedureCaseAuthorizationCodeSetFactory;
        /// <summary>
        /// True while LoadData runs, and cleared when InitData or a visit change finishes. While it
        /// is set, the diagnosis handler does not rebind the spread and the VisibleChanged handler
        /// does not refresh it.
        /// </summary>
        bool reloadData = true;

        private Message message;
        /// <summary>
        /// DateCompleted as it was at init or at the last save that completed the message. SaveData
        /// generates a response only when this is null and the message now has a date, so the
        /// response is produced once.
        /// </summary>
        private DateTime? priorDateCompleted = null;
        /// <summary>
        /// Set during InitData's create branch when the message's PersonUid is DBNull. While it is
        /// set, the diagnosis handler returns at once, and a checked consultation box takes the
        /// branch that only re-enables the spread.
        /// </summary>
        private bool isInit = false;
        /// <summary>
        /// Vertical position of the mapping group box as laid out by the designer, captured in
        /// InitDOControl.
        /// </summary>
        private int groupBoxOriginalYAxis = 0;
        private IContainer components;
        private PrmLabel _labelReferringProvider;
        private PrmLabel _labelServiceSite;
        private FindDateBox _findDateBoxDOS;
        private PrmLabel _labelServiceDate;
        private PrmGroupBox prmGroupBox1;
        /// <summary>
        /// Grid of code set rows, each rendered by ControlAuthorizationProcedureDiagnosisMap. Its
        /// Tag holds the diagnosis list, or the case authorization uid as a string when there are
        /// no diagnoses.
        /// </summary>
        public PrmUserControlSpread prmUserControlSpread1;
        /// <summary>
        /// Multi-select diagnosis picker. SetFindTextDiagnosisItem fills its selected items from
        /// code, and its SelectionChanged handler keeps the case authorization's diagnosis
        /// collection in line with the picks.
        /// </summary>
        private MobileFindDiagnosis _findTextDiagnosis;
        private PrmLabel _labelDiagnosisCode;
        /// <summary>
        /// When checked, all code sets are replaced by code sets for procedure code "99243", and
        /// the spread is locked against editing.
        /// </summary>
        private PrmCheckBox _checkBoxConsultation;
        protected PrmLabel _labelVisit;
        protected PrmLabel _labelProvider;
        private FindTextControl _findTextServiceSite;
        private FindTextControl _findTextReferringProvider;
        public FindTextControl _findTextProvider;
        public FindTextControl _findVisit;
        private PrmLabel _labelPatientCase;
        public FindTextControl _findPatientCase;
        private PrmLabel _labelCaseAuthorizationName;
        private PrmTextBox _textCaseName;
        /// <summary>
        /// Display-only "Cases Exist" box, disabled in the designer. PatientCaseExists sets it to
        /// whether the message's patient has any patient case.
        /// </summary>
        private PrmCheckBox prmCheckBox1;
        private PrmLabel prmLabelCPT;

        /// <summary>
        ///     Constructor.
        /// </summary>
        public ControlMessageAuthorization()
        {
            // Builds the designer controls and subscribes every event handler. InitDOControl and
            // LoadData must run afterwards before any data is shown.
            InitializeComponent();
        }

        /// <summary>
        ///     Init controls.
        /// </summary>
        /// <param name="dataObject"></param>
        public override void InitDOControl( PrmDataObject dataObject )
        {
            base.InitDOControl( dataObject );

            //We only want Providers (i.e. BillingProviders) - Not ReferringProvider etc.
            _findTextProvider.ControlContext.Add( "IsActiveUser", false, true, false );

            // The data object's entity must be a Message; otherwise this cast throws
            // InvalidCastException.
            message = (Message)dataObject.EO;

            _messageAuthorization = message.MessageAuthorizationMessage;

            // Snapshot of the completion date, which SaveData compares against to detect the first
            // completion.
            priorDateCompleted = message.DateCompletedNull;

            // When the authorization already belongs to a patient case, the case finder is scoped
            // to that case's patient.
            if ( _messageAuthorization.CaseAuthorization != null && _messageAuthorization.CaseAuthorization.PatientCase != null )
            {
                _findPatientCase.ControlContext.Add( "PatientUid", _messageAuthorization.CaseAuthorization.PatientCase.PatientUid );
            }

            // Reconciles the visit between the message and its authorization. If only the message
            // has a visit, the authorization takes its uid; if only the authorization has one, the
            // message takes its Visit entity. When both are set or both are empty, nothing
            // changes.
            if ( _messageAuthorization.VisitUid == Guid.Empty && message.VisitUid != Guid.Empty )
            {
                _messageAuthorization.VisitUid = message.VisitUid;
            }
            else if ( _messageAuthorization.VisitUid != Guid.Empty && message.VisitUid == Guid.Empty )
            {
                message.Visit = _messageAuthorization.Visit;
            }

            // After the visits are reconciled, the finder is loaded with the message's visit, the
            // visit date is shown as its tooltip, and the visit is kept for InitData.
            if ( message.Visit != null )
            {
                visit = message.Visit;
                _findVisit.LoadData( message.VisitUid );
                _findVisit.ToolTipText = message.Visit.VisitDate.ToShortDateString();
            }

            groupBoxOriginalYAxis = prmGroupBox1.Location.Y;
            // Editing hooks are attached only for messages that are not yet completed; a completed
            // message disables the whole control instead. Both casts require the hosting form to
            // be a FormMessage.
            if ( !message.IsMessageCompleted )
            {
                //Cannot add/edit auth case/name
                if ( _messageAuthorization.Message.PersonUid == Guid.Empty )
                {
                    // With no person on the message, the visit and case finders start disabled.
                    // _findPatientCase_EnabledChanged refreshes the Cases Exist box when the case
                    // finder is enabled again.
                    _findVisit.Enabled = false;
                    _findPatientCase.Enabled = false;
                }

                ( (FormMessage)ParentForm ).MessageCompleted += ControlAuthorizationMessage_MessageCompleted;
                // Subscribes to column changes on the authorization record while the message is
                // still open for editing.
                AttachEntityObjectUpdateEventHandler( _messageAuthorization, _messageAuthorizationUpdated );
                ( (FormMessage)ParentForm ).AfterFormClosing += ControlAuthorization_AfterFormClosing;
            }
            else
            {
                // A completed message is shown read-only by disabling the control and all of its
                // children.
                Enabled = false;
            }
        }

        /// <summary>
        ///     Load data.
        /// </summary>
        public override void LoadData()
        {
            // reloadData is raised before InitData, so selection handlers fired while the controls
            // are filled do not rebind the spread. InitData lowers the flag when it finishes.
            base.LoadData();
            reloadData = true;
            InitData();
        }

        /// <summary>
        ///     Init data.
        /// </summary>
        private void InitData()
        {
            // The result is null when no record matches. The create branch below then makes a new
            // case authorization.
            caseAuthorization = GetCaseAuthorization( _messageAuthorization.CaseAuthorizationUid );

            // The existing branch runs when the authorization already references a case
            // authorization, and loads its stored diagnosis and code set relations. Otherwise a
            // case authorization is created if needed and the lists are seeded from the visit.
            if ( _messageAuthorization.CaseAuthorization != null && _messageAuthorization.CaseAuthorizationUid != Guid.Empty )
            {
                caseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;

                relCaseAuthorizationDxList =
                    caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationDx.DisplayOrder),
                        SortDirection.Ascending );

                // The doubled braces in the interpolated string produce a literal {0} placeholder,
                // which Find fills with caseAuthorizationUid.
                relCaseAuthorizationCodeSetList = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Find(
                    $"{nameof(RelCaseAuthorizationCodeSet.CaseAuthorizationUid)} = {{0}}",
                    caseAuthorizationUid );

                // Uses the authorization's own Visit to fill the visit date, providers, patient
                // case and service site.
                if ( _messageAuthorization.Visit != null )
                {
                    SetupControlsUsingVisit( _messageAuthorization.Visit );
                }

                // Runs after the controls are filled so the tooltips pick up their text. It also
                // writes "(Auto Generate)" into an empty case finder and name box.
                SetupToolTips();

                // A stored authorization that has a visit but neither diagnoses nor code sets is
                // seeded from the visit. Otherwise the stored diagnoses are only shown in the
                // picker. CreateRelCaseAuthorizationDxList also fills the picker itself.
                if ( visit != null && relCaseAuthorizationCodeSetList.Count == 0 && relCaseAuthorizationDxList.Count == 0 )
                {
                    IEntityObjectList<VisitDiagnosis> visitDiagnosisList = visit.VisitDiagnosisVisit.GetSortedList( nameof(VisitDiagnosis.DisplayOrder),
                        SortDirection.Ascending );
                    IEntityObjectList<VisitProcedure> visitProcedureList = visit.VisitProcedureVisit.GetSortedList( nameof(VisitProcedure.DisplayOrder),
                        SortDirection.Ascending );

                    // Diagnoses are built first because code set creation matches each visit
                    // procedure's diagnoses against this list.
                    relCaseAuthorizationDxList = CreateRelCaseAuthorizationDxList( visitDiagnosisList, caseAuthorizationUid );
                    relCaseAuthorizationCodeSetList = CreateRelCaseAuthorizationCodeSetList( visitProcedureList, relCaseAuthorizationDxList, caseAuthorization.CaseAuthorizationUid );
                }
                else
                {
                    SetDiagnosisList( relCaseAuthorizationDxList );
                }

                // Tag rule shared with the visit and diagnosis handlers: an empty diagnosis list
                // gives the case authorization uid as a string, and any other list is passed as
                // the list itself.
                if ( relCaseAuthorizationDxList.Count == 0 )
                {
                    prmUserControlSpread1.Tag = caseAuthorization.CaseAuthorizationUid.ToString();
                }
                else
                {
                    prmUserControlSpread1.Tag = relCaseAuthorizationDxList;
                }
                prmUserControlSpread1.EntityObjectList = relCaseAuthorizationCodeSetList;
                // The consultation box is checked on load only when there is exactly one code set
                // holding exactly one procedure, and that procedure's code is "99243". A code set
                // with two procedures leaves the box unchecked. Setting Checked raises
                // _checkBoxConsultation_CheckChanged, which makes no changes when the collection
                // holds just that single "99243" code set.
                if ( relCaseAuthorizationCodeSetList.Count == 1 )
                {
                    foreach ( RelCaseAuthorizationCodeSet item in relCaseAuthorizationCodeSetList )
                    {
                        IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> relProcedureCaseAuthorizationCodeSetOnCodeSet =
                            item.RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet.Find(
                                $"{nameof(RelProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid)} = {{0}}", item.RelCaseAuthorizationCodeSetUid );
                        if ( relProcedureCaseAuthorizationCodeSetOnCodeSet.Count == 1 )
                        {
                            RelProcedureCaseAuthorizationCodeSet rel = relProcedureCaseAuthorizationCodeSetOnCodeSet[0];
                            if ( rel.Procedure.Code == "99243" )
                            {
                                _checkBoxConsultation.Checked = true;
                            }
                        }

                    }
                }

            }
            else
            {
                // Create branch, used when no stored case authorization was found. A new one is
                // made with a fresh uid, and the spread's Tag is set to that uid. The
                // authorization is linked to it only when its own uid is empty, so a non-empty uid
                // that matched no record is left as it is.
                if ( caseAuthorization == null )
                {
                    caseAuthorization = caseAuthorizationFactory.CreateObject( Guid.NewGuid() );
                    caseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;

                    prmUserControlSpread1.Tag = caseAuthorization.CaseAuthorizationUid.ToString();

                    if ( _messageAuthorization.CaseAuthorizationUid == Guid.Empty )
                    {
                        _messageAuthorization.CaseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;
                    }
                }

                // isInit guards the seeding below against the diagnosis and consultation handlers
                // when the message has no person yet. It is reset at the end of this method.
                if ( message.IsDBNullValue( nameof(Message.PersonUid) ) )
                {
                    isInit = true;
                }

                // Scopes both the case and visit finders to the message's person.
                _findPatientCase.ControlContext.Add( "PatientUid", message.PersonUid );
                _findVisit.ControlContext.Add( "PatientUid", message.PersonUid );

                // With a visit, the new authorization's diagnoses and code sets are seeded from it
                // and the Cases Exist box is refreshed. Without a visit, the relation lists keep
                // whatever they held before.
                if ( visit != null )
                {
                    SetupControlsUsingVisit( visit );

                    IEntityObjectList<VisitDiagnosis> visitDiagnosisList = visit.VisitDiagnosisVisit.GetSortedList( nameof(VisitDiagnosis.DisplayOrder),
                        SortDirection.Ascending );
                    IEntityObjectList<VisitProcedure> visitProcedureList = visit.VisitProcedureVisit.GetSortedList( nameof(VisitProcedure.DisplayOrder),
                        SortDirection.Ascending );

                    relCaseAuthorizationDxList = CreateRelCaseAuthorizationDxList( visitDiagnosisList, caseAuthorizationUid );
                    relCaseAuthorizationCodeSetList = CreateRelCaseAuthorizationCodeSetList( visitProcedureList, relCaseAuthorizationDxList, caseAuthorization.CaseAuthorizationUid );

                    PatientCaseExists( message.PersonUid );
                    Guid value = _messageAuthorization.Message.PersonUid;
                }
            }

            // Both flags are cleared on every path through InitData, so the handlers behave
            // normally once loading ends.
            isInit = false;
            reloadData = false;
        }

        /// <summary>
        ///     releases resources.
        /// </summary>
        /// <param name="disposing">false to release the resources called by runtime from inside the finalizer</param>
        protected override void Dispose( bool disposing )
        {
            // The component container is disposed only on an explicit Dispose. _findDateBoxDOS is
            // disposed whatever the value of disposing.
            if ( disposing )
            {
                components?.Dispose();
            }

            _findDateBoxDOS.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        ///     Sets the diagnosis code string that appears in the find text box
        /// </summary>
        /// <param name="diagnosis">The Diagnosis IDiagnosis implementor to be processed into DiagnosisCodeString</param>
        private void SetFindTextDiagnosisItem( IDiagnosis diagnosis )
        {
            // Only appends one item to the picker's selection. The callers loop over their lists
            // and then call ShowSelectedItems once to refresh the displayed text.
            var diagnosisItem = new SelectedItemDiagnosis( diagnosis );
            _findTextDiagnosis.SelectedItems.Add( diagnosisItem );
            _findTextDiagnosis.ToolTipText = _findTextDiagnosis.Text;
        }

        /// <summary>
        ///     Sets the diagnosis code list string that appears in the find text box
        /// </summary>
        /// <param name="viewFindVisit">The ViewFindVisit associated with the current authorization</param>
        public void SetDiagnosisList( ViewFindVisit viewFindVisit )
        {
            // Fetches the visit's diagnoses through the ViewDiagnosisVisit view by VisitUid and
            // appends each one to the picker.
            var viewDiagnosisVisitFactory = new ViewDiagnosisVisitFactory( DataObject.Context );
            IEntityObjectList<ViewDiagnosisVisit> viewDiagnosisVisitList = viewDiagnosisVisitFactory.Find( nameof(ViewDiagnosisVisit.VisitUid), viewFindVisit.VisitUid );
            foreach ( ViewDiagnosisVisit viewDiagnosisVisit in viewDiagnosisVisitList )
            {
                SetFindTextDiagnosisItem( viewDiagnosisVisit );
            }

            _findTextDiagnosis.ShowSelectedItems();
        }

        /// <summary>
        ///     Sets the diagnosis code list string that appears in the find text box
        /// </summary>
        /// <param name="diagnosisList">The diagnoses associated with the current authorization</param>
        public void SetDiagnosisList( IEntityObjectList<RelCaseAuthorizationDx> diagnosisList )
        {
            // Appends the authorization's stored diagnoses to the picker in the order given, which
            // is DisplayOrder when called from InitData.
            foreach ( RelCaseAuthorizationDx diagnosis in diagnosisList )
            {
                SetFindTextDiagnosisItem( diagnosis );
            }

            _findTextDiagnosis.ShowSelectedItems();
        }

        /// <summary>
        ///     Adds a RelCaseAuthorizationDxCodeSet to the database with the specified values
        /// </summary>
        /// <param name="relCaseAuthorizationDx">The RelCaseAuthorizationDx representing the diagnosis to be added to the code set</param>
        /// <param name="relCaseAuthorizationCodeSet">The RelCaseAuthorizationCodeSet representing the code set to which the procedure is tied</param>
        public void AddProcedureDxCodeSet( RelCaseAuthorizationDx relCaseAuthorizationDx, RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet )
        {
            //Get a factory if one doesn't exist
            if ( relCaseAuthorizationDxCodeSetFactory == null )
            {
                relCaseAuthorizationDxCodeSetFactory = new RelCaseAuthorizationDxCodeSetFactory( DataObject.Context );
            }

            // Each call makes a new link with a fresh uid. A null code set or a null diagnosis
            // leaves the matching uid on the link unset.
            RelCaseAuthorizationDxCodeSet relCaseAuthorizationDxCodeSet = relCaseAuthorizationDxCodeSetFactory.CreateObject( Guid.NewGuid() );

            if ( relCaseAuthorizationCodeSet != null )
            {
                relCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid = relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid;
            }

            if ( relCaseAuthorizationDx != null )
            {
                relCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid = relCaseAuthorizationDx.RelCaseAuthorizationDxUid;
            }
        }

        /// <summary>
        ///     Adds a RelCaseAuthorizationCodeSet related procedure to the database
        /// </summary>
        /// <param name="relCaseAuthorizationCodeSet">The RelCaseAuthorizationCodeSet representing the code set to which the procedure is tied</param>
        /// <param name="procedureUid">The GUID of the procedure to be related to the authorization</param>
        public void AddCodeSetProcedure( RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet, Guid procedureUid )
        {
            //Get a factory if one doesn't exist
            if ( relProcedureCaseAuthorizationCodeSetFactory == null )
            {
                relProcedureCaseAuthorizationCodeSetFactory = new RelProcedureCaseAuthorizationCodeSetFactory( DataObject.Context );
            }

            // Each call makes a new procedure link with a fresh uid. Both uids are set only when a
            // code set is given, so a null code set also leaves ProcedureUid unset.
            RelProcedureCaseAuthorizationCodeSet relProcedureCaseAuthorizationCodeSet = relProcedureCaseAuthorizationCodeSetFactory.CreateObject( Guid.NewGuid() );

            if ( relCaseAuthorizationCodeSet != null )
            {
                relProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid = relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid;
                relProcedureCaseAuthorizationCodeSet.ProcedureUid = procedureUid;
            }

        }

        /// <summary>
        ///     Creates a list of RelCaseAuthorizationCodeSet objects for the current procedure and diagnosis.
        /// </summary>
        /// <param name="caseAuthorizationUid">The GUID identifying the case authorization associated with the list</param>
        /// <returns>An EntityObjectList containing the related diagnosis and procedures</returns>
        private IEntityObjectList<RelCaseAuthorizationCodeSet> CreateRelCaseAuthorizationCodeSetList( Guid caseAuthorizationUid )
        {
            // Passing no procedures and no diagnoses yields a single blank code set with
            // DisplayOrder 0.
            return CreateRelCaseAuthorizationCodeSetList( null, null, caseAuthorizationUid );
        }

        /// <summary>
        ///     Creates a list of RelCaseAuthorizationCodeSet objects for the current procedure and diagnosis list.
        /// </summary>
        /// <param name="relCaseAuthorizationDxList">An EntityObjectList representing diagnosis relationships that are to be added to code set</param>
        /// <param name="caseAuthorizationUid">The GUID identifying the case authorization associated with the list</param>
        /// <returns>An EntityObjectList containing the related diagnosis and procedures</returns>
        private IEntityObjectList<RelCaseAuthorizationCodeSet> CreateRelCaseAuthorizationCodeSetList( IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList, Guid caseAuthorizationUid )
        {
            // Because no procedure list is given, this also yields one blank code set; the
            // diagnosis list is never read on that path.
            return CreateRelCaseAuthorizationCodeSetList( null, relCaseAuthorizationDxList, caseAuthorizationUid );
        }

        /// <summary>
        ///     Creates a list of RelCaseAuthorizationCodeSet objects for the current procedure and diagnosis list.
        /// </summary>
        /// <param name="vistProcedureList">An EntityObjectList representing procedures performed at the visit</param>
        /// <param name="relCaseAuthorizationDxList">An EntityObjectList representing diagnosis relationships that are to be added to code set</param>
        /// <param name="caseAuthorizationUid">The GUID identifying the case authorization associated with the list</param>
        /// <returns>An EntityObjectList containing the related diagnosis and procedures</returns>
        private IEntityObjectList<RelCaseAuthorizationCodeSet> CreateRelCaseAuthorizationCodeSetList( IEntityObjectList<VisitProcedure> vistProcedureList, IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList, Guid caseAuthorizationUid )
        {
            // The list is built separately; the code sets created here are not added to
            // caseAuthorization's collection by this method.
            IEntityObjectList<RelCaseAuthorizationCodeSet> relCaseAuthorizationCodeSetList =
                ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSet>();

            // Becomes the DisplayOrder of each created code set. It starts at 0 and increases only
            // for procedures that are included.
            int counter = 0;

            if ( vistProcedureList == null )
            {
                Hashtable props = new Hashtable();
                props.Add( "ReadOnly", "false" );

                RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet = CreateNewRelCaseAuthorizationCodeSet( counter, props );
                relCaseAuthorizationCodeSetList.Add( relCaseAuthorizationCodeSet );
            }
            else
            {
                // Only procedures with IsPerformed false become code sets. With procedures A
                // (performed), B and C, B gets DisplayOrder 0 and C gets 1.
                foreach ( VisitProcedure vp in vistProcedureList )
                {
                    if ( !vp.IsPerformed )
                    {
                        RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet = CreateNewRelCaseAuthorizationCodeSet( counter, null );

                        relCaseAuthorizationCodeSetList.Add( relCaseAuthorizationCodeSet );

                        //Create the RelProcedureCaseAuthorizationCodeSet
                        AddCodeSetProcedure( relCaseAuthorizationCodeSet, vp.ProcedureUid );

                        //create a relation per diagnosis associated with the message procedure
                        IEntityObjectList<VisitProcedureDiagnosis> visitProcedureDiagnosisList = vp.VisitProcedureDiagnosisVisitProcedure.Find( nameof(VisitProcedureDiagnosis.VisitProcedureUid), vp.VisitProcedureUid );
                        // For each diagnosis on the visit procedure, every authorization diagnosis
                        // that EqualsDiagnosis matches gets its own link to this code set.
                        // relCaseAuthorizationDxList must be non-null whenever a procedure has
                        // diagnoses, because the loop iterates over it.
                        foreach ( VisitProcedureDiagnosis visitProcedureDiagnosis in visitProcedureDiagnosisList )
                        {
                            // Null entries in the procedure's diagnosis list are skipped.
                            if ( visitProcedureDiagnosis != null )
                            {
                                foreach ( RelCaseAuthorizationDx relCaseAuthorizationDx in relCaseAuthorizationDxList )
                                {
                                    if ( visitProcedureDiagnosis.VisitDiagnosis.EqualsDiagnosis( relCaseAuthorizationDx ) )
                                    {
                                        AddProcedureDxCodeSet( relCaseAuthorizationDx, relCaseAuthorizationCodeSet );
                                    }
                                }
                            }
                        }
                        counter++;
                    }
                }
            }
            // An empty or all-performed procedure list yields an empty list, unlike the null case,
            // which yields one blank row.
            return relCaseAuthorizationCodeSetList;
        }


        /// <summary>
        ///     Creates a list of RelCaseAuthorizationDx objects for the current procedure and diagnosis.
        /// </summary>
        /// <param name="visitDiagnosisList">An EntityObjectList representing visit diagnosis objects to add to authorization list</param>
        /// <param name="caseAuthorizationUid">The GUID identifying the case authorization associated with the list</param>
        /// <returns>An EntityObjectList containing the related diagnosis and procedures</returns>
        private IEntityObjectList<RelCaseAuthorizationDx> CreateRelCaseAuthorizationDxList( IEntityObjectList<VisitDiagnosis> visitDiagnosisList, Guid caseAuthorizationUid )
        {
            // Builds one relation per visit diagnosis, each with a fresh uid and owned by
            // caseAuthorizationUid. Codes are copied through MapTo, and DisplayOrder counts from 1
            // in list order. Three diagnoses get 1, 2 and 3. Each diagnosis is also appended to
            // the picker as a side effect.
            var relCaseAuthorizationDxFactory = new RelCaseAuthorizationDxFactory( DataObject.Context );
            RelCaseAuthorizationDx relCaseAuthorizationDx;
            IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            var displayOrder = 1;

            //create a relation per diagnosis
            foreach ( VisitDiagnosis visitDiagnosis in visitDiagnosisList )
            {
                relCaseAuthorizationDx = relCaseAuthorizationDxFactory.CreateObject( Guid.NewGuid() );
                relCaseAuthorizationDx.CaseAuthorizationUid = caseAuthorizationUid;
                relCaseAuthorizationDx.MapTo( visitDiagnosis );
                relCaseAuthorizationDx.DisplayOrder = displayOrder;

                relCaseAuthorizationDxList.Add( relCaseAuthorizationDx );
                SetFindTextDiagnosisItem( visitDiagnosis );

                displayOrder = displayOrder + 1;
            }
            // Refreshes the picker once after the loop. Items added here sit alongside anything
            // already selected in the picker.
            _findTextDiagnosis.ShowSelectedItems();
            return relCaseAuthorizationDxList;
        }

        /// <summary>
        ///     Creates a list of RelCaseAuthorizationDx objects for the current procedure and diagnosis.
        /// </summary>
        /// <param name="viewDiagnosisVisitList">An EntityObjectList representing visit diagnosis objects to add to authorization list</param>
        /// <param name="caseAuthorizationUid">The GUID identifying the case authorization associated with the list</param>
        /// <returns>An EntityObjectList containing the related diagnosis and procedures</returns>
        private IEntityObjectList<RelCaseAuthorizationDx> CreateRelCaseAuthorizationDxList( IEntityObjectList<ViewDiagnosisVisit> viewDiagnosisVisitList, Guid caseAuthorizationUid )
        {
            // Same construction as the VisitDiagnosis overload, but fed from ViewDiagnosisVisit
            // rows, which the visit handler fetches by VisitUid.
            var relCaseAuthorizationDxFactory = new RelCaseAuthorizationDxFactory( DataObject.Context );
            RelCaseAuthorizationDx relCaseAuthorizationDx;
            IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            var displayOrder = 1;

            //create a relation per diagnosis
            foreach ( ViewDiagnosisVisit viewDiagnosisVisit in viewDiagnosisVisitList )
            {
                relCaseAuthorizationDx = relCaseAuthorizationDxFactory.CreateObject( Guid.NewGuid() );
                relCaseAuthorizationDx.CaseAuthorizationUid = caseAuthorizationUid;
                relCaseAuthorizationDx.MapTo( viewDiagnosisVisit );
                relCaseAuthorizationDx.DisplayOrder = displayOrder;

                relCaseAuthorizationDxList.Add( relCaseAuthorizationDx );
                SetFindTextDiagnosisItem( viewDiagnosisVisit );

                displayOrder = displayOrder + 1;
            }
            _findTextDiagnosis.ShowSelectedItems();
            return relCaseAuthorizationDxList;
        }


        #region Event Handling
        private void _messageAuthorizationUpdated( object sender, DataColumnChangeEventArgs e )
        {
        }

        /// <summary>
        ///     Happens when the form is closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ControlAuthorization_AfterFormClosing( object sender, EventArgs e )
        {
        }

        /// <summary>
        ///     Pre-Complete Message Event Handler.
        /// </summary>
        public bool ControlAuthorizationMessage_MessageCompleted( object sender, EventArgs e )
        {
            return true;
        }

        private void _findVisit_SelectionChanged( object sender, EventArgs e )
        {
            // Rebuilds only when no visit is held yet or the finder now points to a different
            // visit. Otherwise it skips straight to the Cases Exist and tooltip refresh.
            if ( visit == null || _findVisit.SelectedGuid != visit.VisitUid )
            {
                // Clears every text box, check box and find control except the visit finder,
                // descending into group boxes. Unchecking the consultation box here re-enables the
                // spread through its handler.
                var skipControls = new ArrayList();
                skipControls.Add( _findVisit.Name );
                ClearData( Controls, skipControls );
                var visitFactory = new VisitFactory( DataObject.Context );

                // A non-empty selection loads that visit. An empty selection with no previous
                // visit ends the handler. An empty selection with a previous visit reloads the
                // finder to that visit and rebuilds from it.
                if ( _findVisit.SelectedGuid != Guid.Empty )
                {
                    visit = visitFactory.FindFirst( "VisitUid={0}", _findVisit.SelectedGuid );
                }
                else
                {
                    if ( visit == null )
                    {
                        reloadData = false;
                        return;
                    }
                    _findVisit.LoadData( visit.VisitUid );
                }

                // Scopes the diagnosis picker to the selected visit.
                _findTextDiagnosis.ControlContext.Add( "VisitUid", _findVisit.SelectedGuid );

                // The rendering provider is preferred, and the visit's billing Provider is used
                // when there is no rendering provider.
                UpdateRenderingProvider( visit.RenderingProvider, visit.Provider );

                // The old relation lists are cleared only when they exist and are writable, before
                // new ones replace them.
                if ( relCaseAuthorizationDxList != null && !relCaseAuthorizationDxList.IsReadOnly )
                {
                    relCaseAuthorizationDxList.Clear( true );
                }

                var viewDiagnosisVisitFactory = new ViewDiagnosisVisitFactory( DataObject.Context );
                IEntityObjectList<ViewDiagnosisVisit> viewDiagnosisVisitList = viewDiagnosisVisitFactory.Find( nameof(ViewDiagnosisVisit.VisitUid), _findVisit.SelectedGuid );
                IEntityObjectList<VisitProcedure> visitProcedureList = visit.VisitProcedureVisit.GetSortedList( nameof(VisitDiagnosis.DisplayOrder),
                    SortDirection.Ascending );

                // When no case is chosen and the visit has one, the visit's case is loaded. If the
                // name box is empty, that case is assigned and the case handler runs to build a
                // name and referring provider. Otherwise the referring provider comes from the
                // visit.
                if ( _findPatientCase.SelectedGuid == Guid.Empty && visit.PatientCaseUid != Guid.Empty )
                {
                    _findPatientCase.LoadData( visit.PatientCaseUid );
                    if ( string.IsNullOrEmpty( _textCaseName.Text ) )
                    {
                        caseAuthorization.PatientCaseUid = visit.PatientCaseUid;
                        _findPatientCase_SelectionChanged( this, EventArgs.Empty );

                        _findPatientCase.ToolTipText = visit.PatientCase.Name;
                    }
                    else
                    {
                        _textCaseName.ToolTipText = _textCaseName.Text;
                    }
                }
                else
                {
                    UpdateReferringProvider( visit.ReferredByProvider );
                }

                UpdateServiceSite( visit.ServiceSiteUid );

                // Once InitData has run, GetCaseAuthorization has already created the factory, so
                // a new case authorization is made here only when a visit is picked before any
                // load.
                if ( caseAuthorizationFactory == null )
                {
                    caseAuthorizationFactory = new CaseAuthorizationFactory( DataObject.Context );
                    caseAuthorization = caseAuthorizationFactory.CreateObject( Guid.NewGuid() );
                    caseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;
                }

                if ( relCaseAuthorizationCodeSetList != null && !relCaseAuthorizationCodeSetList.IsReadOnly )
                {
                    relCaseAuthorizationCodeSetList.Clear( true );
                }
                relCaseAuthorizationDxCodeSetFactory = new RelCaseAuthorizationDxCodeSetFactory( DataObject.Context );
                // Diagnoses are rebuilt before code sets so procedures can be matched to them.
                // Modified is then reset, so this rebuild does not count as a user edit.
                relCaseAuthorizationDxList = CreateRelCaseAuthorizationDxList( viewDiagnosisVisitList, caseAuthorization.CaseAuthorizationUid );
                relCaseAuthorizationCodeSetList = CreateRelCaseAuthorizationCodeSetList( visitProcedureList, relCaseAuthorizationDxList, caseAuthorization.CaseAuthorizationUid );
                Modified = false;

                if ( relCaseAuthorizationDxList.Count == 0 )
                {
                    prmUserControlSpread1.Tag = caseAuthorization.CaseAuthorizationUid.ToString();
                }
                else
                {
                    prmUserControlSpread1.Tag = relCaseAuthorizationDxList;
                }

                prmUserControlSpread1.EntityObjectList = null;
                prmUserControlSpread1.EntityObjectList = relCaseAuthorizationCodeSetList;

            }

            // Runs on every invocation, including when the selected visit did not change.
            PatientCaseExists( visit.PatientUid );

            if ( !string.IsNullOrEmpty( _findVisit.Text ) )
            {
                _findVisit.ToolTipText = _findVisit.Text;
            }

            reloadData = false;

        }

        private void _findTextDiagnosis_SelectionChanged( object sender, EventArgs e )
        {
            // DisplayOrder follows the position in the picker, starting at 1, but it is given only
            // to newly created relations; existing ones keep their stored order.
            var displayOrder = 1;

            if ( isInit )
            {
                return;
            }
            foreach ( IDiagnosis diagnosis in _findTextDiagnosis.SelectedDiagnoses )
            {
                // An existing relation matches when Code9 is equal and Code10 is either equal or
                // NULL. A pick with Code9 X and Code10 Y matches a stored row (X, Y) or (X, NULL).
                RelCaseAuthorizationDx relCaseAuthorizationDx = caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.FindFirst( "((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0}))", diagnosis.Code9, diagnosis.Code10 );
                // Unmatched picks become new relations in the case authorization's collection.
                // With picks A, B and C where only B is new, B gets DisplayOrder 2.
                if ( relCaseAuthorizationDx == null )
                {
                    var relCaseAuthorizationDxFactory = new RelCaseAuthorizationDxFactory( DataObject.Context );
                    RelCaseAuthorizationDx item = relCaseAuthorizationDxFactory.CreateObject();
                    item.CaseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;
                    item.MapTo( diagnosis );
                    item.DisplayOrder = displayOrder;
                    caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.Add( item );
                    Modified = true;
                }
                displayOrder = displayOrder + 1;
            }

            relCaseAuthorizationDxList = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();

            relCaseAuthorizationDxList = caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationDx.DisplayOrder),
                SortDirection.Ascending );

            // Removal pass: each stored relation that EqualsDiagnosis matches against no picked
            // diagnosis is removed from the collection and deleted. If the picker now holds only
            // B, stored A and C are deleted.
            bool found = false;

            foreach ( RelCaseAuthorizationDx item in relCaseAuthorizationDxList )
            {
                foreach ( IDiagnosis diagnosis in _findTextDiagnosis.SelectedDiagnoses )
                {
                    if ( item.EqualsDiagnosis( diagnosis ) )
                    {
                        found = true;
                    }
                }
                if ( !found )
                {
                    caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.Remove( item );
                    item.Delete();
                    Modified = true;
                }

                found = false;


            }
            // The list is re-read after the removals, so the Tag and the later code set binding
            // see the current collection.
            relCaseAuthorizationDxList = caseAuthorization.RelCaseAuthorizationDxCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationDx.DisplayOrder),
                SortDirection.Ascending );
            Modified = false;

            if ( relCaseAuthorizationDxList.Count == 0 )
            {
                prmUserControlSpread1.Tag = caseAuthorization.CaseAuthorizationUid.ToString();
            }
            else
            {
                prmUserControlSpread1.Tag = relCaseAuthorizationDxList;
            }

            // Code sets are re-read from the collection in DisplayOrder and bound to the spread
            // only when no load is in progress.
            relCaseAuthorizationCodeSetList = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationCodeSet.DisplayOrder),
                SortDirection.Ascending );

            if ( !reloadData )
            {
                prmUserControlSpread1.EntityObjectList = relCaseAuthorizationCodeSetList;
            }

            _findTextDiagnosis.ToolTipText = _findTextDiagnosis.Text;
        }

        private void _checkBoxConsultation_CheckChanged( object sender, EventArgs e )
        {
            // This local shadows the field of the same name; both refer to the check box raising
            // the event.
            PrmCheckBox _checkBoxConsultation = ( (PrmCheckBox)sender );
            // Replacement happens only on a check outside initialization. Unchecking, or any
            // change while isInit is set, just re-enables the spread.
            if ( _checkBoxConsultation.Checked && !isInit )
            {
                relCaseAuthorizationCodeSetList = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationCodeSet.DisplayOrder),
                    SortDirection.Ascending );

                // When the only code set already holds a "99243" procedure, there is nothing to
                // replace and the handler returns.
                if ( relCaseAuthorizationCodeSetList.Count == 1 )
                {
                    foreach ( RelCaseAuthorizationCodeSet item in relCaseAuthorizationCodeSetList )
                    {
                        IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> relProcedureCaseAuthorizationCodeSetOnCodeSet =
                            item.RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet.Find(
                                $"{nameof(RelProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid)} = {{0}}", item.RelCaseAuthorizationCodeSetUid );
                        if ( relProcedureCaseAuthorizationCodeSetOnCodeSet.Count > 0 && relProcedureCaseAuthorizationCodeSetOnCodeSet[0].Procedure.Code == "99243" )
                        {
                            return;
                        }
                    }
                }

                // Existing code sets require confirmation. Answering No unchecks the box, which
                // re-enters this handler through its else branch and re-enables the spread.
                if ( relCaseAuthorizationCodeSetList.Count > 0 )
                {
                    if ( MessageBox.Show( "Are you sure you want to clear all the Services associated with this message?", "Clear All", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk ) == DialogResult.No )
                    {
                        _checkBoxConsultation.Checked = false;
                        prmUserControlSpread1.Enabled = true;
                        return;
                    }
                }

                IEntityObjectList<RelCaseAuthorizationDxCodeSet> relCaseAuthorizationDxCodeSetList =
                    ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxCodeSet>();

                // Each old code set is removed in three steps: its procedure links are deleted,
                // then its diagnosis links (found through the factory query), then the code set
                // itself.
                if ( relCaseAuthorizationCodeSetList != null )
                {
                    //Delete the relational objects and entity objects in the code set list
                    foreach ( RelCaseAuthorizationCodeSet item in relCaseAuthorizationCodeSetList )
                    {
                        IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> relProcedureCaseAuthorizationCodeSetOnCodeSet =
                            item.RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet.Find(
                                $"{nameof(RelProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid)} = {{0}}", item.RelCaseAuthorizationCodeSetUid );
                        foreach ( RelProcedureCaseAuthorizationCodeSet rel in relProcedureCaseAuthorizationCodeSetOnCodeSet )
                        {
                            rel.Delete();
                        }

                        //If factory doesn't exist make one
                        if ( relCaseAuthorizationDxCodeSetFactory == null )
                        {
                            relCaseAuthorizationDxCodeSetFactory = new RelCaseAuthorizationDxCodeSetFactory( DataObject.Context );
                        }

                        relCaseAuthorizationDxCodeSetList =
                            relCaseAuthorizationDxCodeSetFactory.Find(
                                $"{nameof(RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid)} = {{0}}", item.RelCaseAuthorizationCodeSetUid );
                        foreach ( RelCaseAuthorizationDxCodeSet rel in relCaseAuthorizationDxCodeSetList )
                        {
                            rel.Delete();
                        }

                        item.Delete();
                    }

                    //Create the new code set and relational objects

                    var procedureFactory = new ListProcedureFactory( DataObject.Context );
                    // Procedures matching the where clause are fetched through the
                    // "GetProcedureCodeRange" stored procedure and sorted by code. Each match gets
                    // a code set with DisplayOrder 1, linked to the procedure and to every current
                    // diagnosis. If nothing matches, the old code sets are deleted and none are
                    // created.
                    string where = "Code ='99243'";
                    IEntityObjectList<ListProcedure> listProcedure = procedureFactory.FetchEntityList( "GetProcedureCodeRange", "@whereClause", where );
                    listProcedure.Sort( nameof(ListProcedure.Code), SortDirection.Ascending );
                    foreach ( ListProcedure item in listProcedure )
                    {
                        RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet = CreateNewRelCaseAuthorizationCodeSet( 1, null );

                        caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Add( relCaseAuthorizationCodeSet );

                        relCaseAuthorizationCodeSetList = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.GetSortedList( nameof(RelCaseAuthorizationCodeSet.DisplayOrder),
                            SortDirection.Ascending );

                        AddCodeSetProcedure( relCaseAuthorizationCodeSet, item.ProcedureUid );

                        if ( relCaseAuthorizationDxList != null )//Check for null
                        {
                            foreach ( RelCaseAuthorizationDx d in relCaseAuthorizationDxList )
                            {
                                AddProcedureDxCodeSet( d, relCaseAuthorizationCodeSet );
                            }
                        }

                        // After each new code set, the spread is rebound to the re-read collection
                        // and disabled, so the rows cannot be edited while the consultation box
                        // stays checked.
                        Modified = false;

                        prmUserControlSpread1.EntityObjectList = relCaseAuthorizationCodeSetList;
                        prmUserControlSpread1.Enabled = false;
                    }
                }

            }
            else
            {
                prmUserControlSpread1.Enabled = true;
            }
        }

        private bool IsSelectedCaseClosed()
        {
            // A case counts as closed when its EndDate is not DBNull. A selection that matches no
            // case returns false.
            var patientCaseFactory = new PatientCaseFactory( DataObject.Context );

            //check to see if case is closed
            if ( patientCaseFactory != null )
            {
                PatientCase patientCase = patientCaseFactory.FindFirst( "PatientCaseUid={0}", _findPatientCase.SelectedGuid );
                if ( patientCase != null && !patientCase.IsDBNullValue( nameof(PatientCase.EndDate) ) )
                {
                    return true;
                }
            }

            return false;
        }

        private void PatientCaseExists( Guid patientUid )
        {
            // An empty patient uid, or a patient with no cases, leaves the Cases Exist box
            // unchecked. One or more cases check it.
            bool patientCaseExists = false;

            var patientCaseFactory = new PatientCaseFactory( DataObject.Context );
            if ( patientCaseFactory != null && patientUid != Guid.Empty )
            {
                IEntityObjectList<PatientCase> patientCases = patientCaseFactory.Find( "PatientUid = {0}", patientUid );

                if ( patientCases.Count > 0 )
                {
                    patientCaseExists = true;
                }
            }

            prmCheckBox1.Checked = patientCaseExists;

        }

        private void AutoGeneratePatientCase()
        {
            // Creates a case for the message's person. It is named after the diagnosis text plus
            // "-" and today's short date, or after the person's full name when no diagnosis text
            // is shown.
            Guid patientCaseUid = Guid.Empty;

            var patientCaseFactory = new PatientCaseFactory( DataObject.Context );
            if ( patientCaseFactory != null )
            {
                PatientCase patientCase = patientCaseFactory.CreateObject();
                patientCase.PatientUid = message.PersonUid;

                if ( _findTextDiagnosis.Text.Length > 0 )
                {
                    int maxLength = patientCase.EntityMap.GetPropertyMaxSize( "Name" );//Get Object's Property Length Limit

                    var caseName = _findTextDiagnosis.Text + "-" + DateTime.Today.ToShortDateString();
                    var autoGeneratedCaseAuthorizationName = caseName;
                    // Only the diagnosis part is shortened. With maxLength 50, 45 characters of
                    // diagnosis text and a 10-character date, the name is 56 characters long, so 6
                    // are cut and 39 + 1 + 10 = 50. When the text is no longer than the excess,
                    // the over-long name is kept.
                    if ( caseName.Length > maxLength )
                    {
                        int difference = caseName.Length - maxLength;
                        if ( _findTextDiagnosis.Text.Length > difference )
                        {
                            int legalCaseLength = _findTextDiagnosis.Text.Length - difference;
                            var caseDxCode = _findTextDiagnosis.Text.Remove( legalCaseLength, difference );
                            autoGeneratedCaseAuthorizationName = caseDxCode + "-" + DateTime.Today.ToShortDateString();
                        }
                    }
                    patientCase.Name = autoGeneratedCaseAuthorizationName;
                }
                else
                {
                    patientCase.Name = message.Person.FullName + "-" + DateTime.Today.ToShortDateString();
                }

                patientCaseUid = patientCase.PatientCaseUid;
                // The new case starts with one initial and one remaining visit and is linked to
                // the case authorization.
                patientCase.InitialVisitNum = 1;
                patientCase.RemainingVisitNum = 1;
                caseAuthorization.PatientCaseUid = patientCaseUid;

                // Reloads the finder and runs the case handler, which checks for a closed case,
                // builds the authorization name and fills the referring provider.
                _findPatientCase.LoadData();
                _findPatientCase.ToolTipText = patientCase.Name;
                _findPatientCase_SelectionChanged( this, EventArgs.Empty );
            }
        }

        private void AutoGenerateAuthorizationName()
        {
            var patientCaseName = _findPatientCase.Text;
            // The text after the last '-' is compared with today's short date. With no '-',
            // LastIndexOf returns -1 and the whole name is compared.
            var dateIndex = _findPatientCase.Text.LastIndexOf( '-' );
            var patientCaseShortDate = patientCaseName.Substring( dateIndex + 1 );

            // A case name that already ends in today's date is used as is; any other name gets "_"
            // and today's date appended.
            if ( patientCaseShortDate != DateTime.Today.ToShortDateString() )
            {
                _textCaseName.Text = _findPatientCase.Text + "_" + DateTime.Today.ToShortDateString();
            }
            else
            {
                _textCaseName.Text = _findPatientCase.Text;
            }

            // The base is capped at 110 characters so that "_" plus a four-digit number fits
            // within 115. A longer number is cut by the second cap.
            if ( !string.IsNullOrEmpty( _textCaseName.Text ) && _textCaseName.Text.Length > 110 )
            {
                _textCaseName.Text = _textCaseName.Text.Substring( 0, 110 );
            }
            // AutoGenerateNumber can return null, and concatenating null adds nothing, so the name
            // then ends with a bare "_".
            _textCaseName.Text += "_" + AutoGenerateNumber();

            if ( !string.IsNullOrEmpty( _textCaseName.Text ) && _textCaseName.Text.Length > 115 )
            {
                _textCaseName.Text = _textCaseName.Text.Substring( 0, 115 );
            }
            _textCaseName.ToolTipText = _textCaseName.Text;
        }

        private string AutoGenerateNumber()
        {
            // Takes the case authorizations of the same patient case sorted by Name and reads the
            // suffix after the last '_' of the last name. A numeric suffix gives that value plus
            // 1, and a non-numeric suffix gives 1. No patient case or no authorizations gives
            // null.
            ulong num = 0;
            string name = null;
            IEntityObjectList<CaseAuthorization> caseAuthList = null;
            if ( caseAuthorization.PatientCase != null )
            {
                caseAuthList = caseAuthorization.PatientCase.CaseAuthorizationPatientCase.GetSortedList( "Name", SortDirection.Ascending );
            }
            if ( caseAuthList != null && caseAuthList.Count > 0 )
            {
                name = caseAuthList[caseAuthList.Count - 1].Name;
                if ( name != null )
                {
                    var underscoreIndex = name.LastIndexOf( '_' );
                    if ( underscoreIndex != -1 )
                    {
                        name = name.Remove( 0, underscoreIndex + 1 );//Remove old last number
                        if ( Uty.IsNumber( name ) )
                        {
                            num = ulong.Parse( name ) + 1;
                        }
                        else
                        {
                            num = 1;
                        }
                        // Pads to four digits with zeros without truncating: 7 becomes "0008", but
                        // "X_12345" yields "12346". The padding keeps the string sort in numeric
                        // order up to 9999.
                        name = num.ToString().PadLeft( 4 ).Replace( ' ', '0' );
                    }
                    else
                    {
                        // A last name with no '_', or a null name, starts the sequence at "0001".
                        name = "0001";
                    }
                }
                else
                {
                    name = "0001";
                }
            }
            return name;
        }

        private void _findPatientCase_SelectionChanged( object sender, EventArgs e )
        {
            // A closed case is rejected with a warning, and the finder is cleared and marked
            // modified so the cleared value is the one kept.
            if ( IsSelectedCaseClosed() )
            {
                MessageBox.Show( this, "Cannot select a case that is closed!", "Closed Case", MessageBoxButtons.OK, MessageBoxIcon.Warning );

                _findPatientCase.Clear();
                _findPatientCase.Modified = true;
                return;
            }

            if ( _findPatientCase.SelectedGuid != Guid.Empty )
            {
                if ( !string.IsNullOrEmpty( _findPatientCase.Text ) )
                {
                    _findPatientCase.ToolTipText = _findPatientCase.Text;
                }

                // The authorization name is regenerated on every valid case selection and
                // overwrites whatever the name box held.
                AutoGenerateAuthorizationName();

                var _patientCaseFactory = new PatientCaseFactory( DataObject.Context );
                PatientCase _patientCase = _patientCaseFactory.FindFirst( $"{nameof(PatientCase.PatientCaseUid)}={{0}}", _findPatientCase.SelectedGuid );
                // The referring provider is replaced only when the case has one; otherwise the
                // current value stays.
                if ( _patientCase != null && _patientCase.ReferredByProvider != null )
                {
                    UpdateReferringProvider( _patientCase.ReferredByProvider );
                }
            }
        }
        #endregion

        #region Save
        /// <summary>
        ///     Save Data.
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <returns></returns>
        public override bool SaveData( bool bBypassRequiredCheck )
        {
            // Unless bypassed, a completed message must have at least one code set row in the
            // spread. Otherwise the user is warned, focus moves to the spread and the save fails.
            if ( !bBypassRequiredCheck )
            {
                if ( !_messageAuthorization.Message.IsDBNullValue( nameof(Message.DateCompleted) ) && prmUserControlSpread1.EntityObjectList.Count == 0 )
                {
                    MessageBox.Show( "You must enter a value into the Service Requested / Code Set.", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    prmUserControlSpread1.Focus();
                    return false;
                }
            }

            // An empty case finder, or the "(Auto Generate)" placeholder written by SetupToolTips,
            // makes a new patient case before saving.
            if ( string.IsNullOrEmpty( _findPatientCase.Text ) || _findPatientCase.Text == "(Auto Generate)" )
            {
                AutoGeneratePatientCase();
            }

            // The name is copied to the case authorization before the base save so it is written
            // with it. A failed base save stops here without producing a response message.
            caseAuthorization.Name = _textCaseName.Text;
            if ( !base.SaveData( bBypassRequiredCheck ) )
            {
                return false;
            }

            // A response goes out only on the save where DateCompleted first appears. It is
            // addressed from the current user to the message's creator, and priorDateCompleted is
            // updated so later saves do not repeat it.
            if ( !priorDateCompleted.HasValue )
            {
                if ( _messageAuthorization.Message.DateCompletedNull.HasValue )
                {
                    priorDateCompleted = _messageAuthorization.Message.DateCompletedNull;
                    Guid createdByUid = _messageAuthorization.Message.CreatedByUid;
                    createdByUid = _messageAuthorization.Message.CreatedByUid;
                    _messageAuthorization.GenerateResponseMessage( PrmApplication.RuntimeContext.CurrentUserGuid, createdByUid );
                }
            }
            return true;
        }
        #endregion

        #region User Interface

        /// <summary>
        ///     Set the tool tips for various controls.
        /// </summary>
        private void SetupToolTips()
        {
            // Each finder and box with text gets that text as its tooltip; empty ones keep their
            // previous tooltip.
            if ( !string.IsNullOrEmpty( _findTextReferringProvider.Text ) )
            {
                _findTextReferringProvider.ToolTipText = _findTextReferringProvider.Text;
            }

            if ( !string.IsNullOrEmpty( _findTextProvider.Text ) )
            {
                _findTextProvider.ToolTipText = _findTextProvider.Text;
            }

            if ( !string.IsNullOrEmpty( _findDateBoxDOS.Text ) )
            {
                _findDateBoxDOS.ToolTipText = _findDateBoxDOS.Text;
            }

            if ( !string.IsNullOrEmpty( _textCaseName.Text ) )
            {
                _textCaseName.ToolTipText = _textCaseName.Text;
            }

            if ( !string.IsNullOrEmpty( _findTextServiceSite.Text ) )
            {
                _findTextServiceSite.ToolTipText = _findTextServiceSite.Text;
            }

            // An empty case finder causes both the finder and the name box to show "(Auto
            // Generate)", which SaveData recognises and replaces with a generated case.
            if ( string.IsNullOrEmpty( _findPatientCase.Text ) )
            {
                _findPatientCase.Text = "(Auto Generate)";
                _textCaseName.Text = "(Auto Generate)";
            }
            _findPatientCase.ToolTipText = _findPatientCase.Text;
            _textCaseName.ToolTipText = _textCaseName.Text;
        }

        /// <summary>
        ///     Responds to child modified changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChildModifiedChanged( object sender, EventArgs e )
        {
            // Marks the control modified and enables the form's accept button, which must be a
            // PrmButton for the cast to succeed.
            Modified = true;
            ( (PrmButton)FindForm().AcceptButton ).Enabled = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The accept button starts disabled; OnChildModifiedChanged enables it once a child
        /// control changes.
        /// </summary>
        public override bool OKButtonInitEnabled
        {
            // the message would be invalid otherwise
            get { return false; }
        }

        #endregion

        #region Case Name

        private void _textCaseName_Leave( object sender, EventArgs e )
        {
            // Keeps the case authorization's name in step with typed edits; SaveData copies it
            // again before saving.
            caseAuthorization.Name = _textCaseName.Text;
        }

        #endregion

        #region Events from form.

        private void ControlAuthorizationMessageApproval_VisibleChanged( object sender, EventArgs e )
        {
            // Returns at once during disposal, because the handler reads caseAuthorization and the
            // data context.
            if ( Disposing )
            {
                return;
            }

            // Outside a load, and only when the context holds pending changes, the spread is
            // rebound to the code sets currently in the case authorization's collection for
            // caseAuthorizationUid.
            if ( !reloadData )
            {
                var hasChanges = DataObject.Context.HasChanges;
                if ( hasChanges )
                {
                    relCaseAuthorizationCodeSetList = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Find(
                    $"{nameof(RelCaseAuthorizationCodeSet.CaseAuthorizationUid)} = {{0}}",
                    caseAuthorizationUid );
                    prmUserControlSpread1.EntityObjectList = relCaseAuthorizationCodeSetList;
                }
            }

        }

        #endregion

        #region Change Patient Case

        private void _findPatientCase_EnabledChanged( object sender, EventArgs e )
        {
            // Refreshes the Cases Exist box each time the case finder becomes enabled, using the
            // message's current person.
            if ( _findPatientCase.Enabled )
            {
                PatientCaseExists( message.PersonUid );
            }

        }

        #endregion

        private void _findTextServiceSite_SelectionChanged( object sender, EventArgs e )
        {
            // The tooltip follows the selected service site; clearing the selection leaves the old
            // tooltip.
            if ( !string.IsNullOrEmpty( _findTextServiceSite.Text ) )
            {
                _findTextServiceSite.ToolTipText = _findTextServiceSite.Text;
            }
        }

        private void _findTextProvider_SelectionChanged( object sender, EventArgs e )
        {
            // The tooltip follows the selected rendering provider whenever its text is non-empty.
            if ( !string.IsNullOrEmpty( _findTextProvider.Text ) )
            {
                _findTextProvider.ToolTipText = _findTextProvider.Text;
            }
        }

        private void _findTextReferringProvider_SelectionChanged( object sender, EventArgs e )
        {
            // The tooltip follows the selected referring provider whenever its text is non-empty.
            if ( !string.IsNullOrEmpty( _findTextReferringProvider.Text ) )
            {
                _findTextReferringProvider.ToolTipText = _findTextReferringProvider.Text;
            }
        }

        private void _findDateBoxDOS_SelectionChanged( object sender, EventArgs e )
        {
            // The tooltip follows the service date whenever its text is non-empty.
            if ( !string.IsNullOrEmpty( _findDateBoxDOS.Text ) )
            {
                _findDateBoxDOS.ToolTipText = _findDateBoxDOS.Text;
            }

        }

        private void message_Updated( object sender, DataColumnChangeEventArgs e )
        {
            // Compares the row's current PersonUid with the proposed value as strings. Choosing a
            // different person raises reloadData and clears every control, while re-choosing the
            // same person clears nothing. For any column change, the spread is cleared and Cases
            // Exist is refreshed.
            if ( e.Column.ColumnName == nameof(Message.PersonUid) && e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString() )
            {
                reloadData = true;
                ClearData( Controls, null );
            }
            prmUserControlSpread1.Clear();
            PatientCaseExists( message.PersonUid );
        }

        private void ClearData( Control.ControlCollection controls, ArrayList skipControls )
        {
            // Recursive clear: text boxes are emptied, check boxes unchecked and find controls
            // cleared, each skipped when its Name is in skipControls. Only PrmGroupBox containers
            // with children are descended into; other controls such as labels are left alone.
            foreach ( Control control in controls )
            {

                if ( skipControls == null || !skipControls.Contains( control.Name ) )
                {
                    if ( control is PrmTextBox )
                    {
                        var textBox = (PrmTextBox)control;
                        textBox.Clear();
                        continue;
                    }

                    if ( control is PrmCheckBox )
                    {
                        var checkBox = (PrmCheckBox)control;
                        checkBox.Checked = false;
                        continue;
                    }

                    if ( control is FindTextControl )
                    {
                        var findText = (FindTextControl)control;
                        findText.Clear();
                        continue;
                    }

                    if ( control is PrmGroupBox && control.HasChildren )
                    {
                        ClearData( control.Controls, skipControls );
                    }
                }
            }
        }

        private void SetupControlsUsingVisit( Visit visit )
        {
            // A null visit changes nothing.
            if ( visit != null )
            {
                _findVisit.LoadData( visit.VisitUid );
                _findVisit.Text = visit.VisitDate.ToShortDateString();
                _findVisit.ToolTipText = _findVisit.Text;

                // When the visit has no rendering provider, its billing Provider must be non-null,
                // because UpdateRenderingProvider reads it unconditionally.
                UpdateRenderingProvider( visit.RenderingProvider, visit.Provider );

                _findPatientCase.ControlContext.Add( "PatientUid", message.PersonUid );

                // The case authorization's own case takes precedence. Only when it has none is the
                // visit's case loaded, and it is assigned, running the case handler, only if the
                // name box is still empty.
                if ( caseAuthorization.PatientCaseUid != Guid.Empty )
                {
                    _findPatientCase.LoadData( caseAuthorization.PatientCaseUid );
                    _findPatientCase.ToolTipText = caseAuthorization.PatientCase.Name;
                }
                else if ( visit.PatientCaseUid != Guid.Empty )
                {
                    _findPatientCase.LoadData( visit.PatientCaseUid );
                    if ( string.IsNullOrEmpty( _textCaseName.Text ) && visit.PatientCaseUid != Guid.Empty )
                    {
                        caseAuthorization.PatientCaseUid = visit.PatientCaseUid;
                        _findPatientCase_SelectionChanged( this, EventArgs.Empty );
                    }
                }

                UpdateServiceSite( visit.ServiceSiteUid );

                // The referring provider is filled from the visit only when the visit records one;
                // otherwise the finder keeps its value.
                if ( visit.ReferredByProviderUid != Guid.Empty )
                {
                    UpdateReferringProvider( visit.ReferredByProvider );
                }
            }
        }

        private CaseAuthorization GetCaseAuthorization( Guid caseAuthorizationUid )
        {
            if ( caseAuthorizationFactory == null )
            {
                caseAuthorizationFactory = new CaseAuthorizationFactory( DataObject.Context );
            }

            // Returns the first match, or null when none is found; the factory is shared with
            // InitData's create branch.
            return caseAuthorizationFactory.FindFirst( $"{nameof(CaseAuthorization.CaseAuthorizationUid)}", caseAuthorizationUid );
        }

        /// <summary>
        ///     Update referring provider.
        /// </summary>
        /// <param name="referredByProvider"></param>
        private void UpdateReferringProvider( Provider referredByProvider )
        {
            // A null provider is ignored. The finder is keyed by the provider's PersonUid, and the
            // person's full name is shown as the tooltip.
            if ( referredByProvider != null )
            {
                _findTextReferringProvider.LoadData( referredByProvider.PersonUid );
                _findTextReferringProvider.ToolTipText = referredByProvider.Person.FullName;
            }
        }

        /// <summary>
        ///     Update rendering provider.
        /// </summary>
        /// <param name="renderingProvider"></param>
        /// <param name="billingProvider"></param>
        private void UpdateRenderingProvider( Provider renderingProvider, Provider billingProvider )
        {
            // The rendering provider wins when present, and the billing provider is the fallback.
            // In either case the finder is marked modified so the loaded provider is treated as an
            // edit.
            if ( renderingProvider != null )
            {
                _findTextProvider.LoadData( renderingProvider.PersonUid );
                _findTextProvider.ToolTipText = renderingProvider.Person.FullName;
            }
            else
            {
                _findTextProvider.LoadData( billingProvider.PersonUid );
                _findTextProvider.ToolTipText = billingProvider.Person.FullName;
            }
            _findTextProvider.Modified = true;
        }

        private void UpdateServiceSite( Guid serviceSiteUid )
        {
            // An empty uid leaves the finder's current service site in place.
            if ( serviceSiteUid != Guid.Empty )
            {
                _findTextServiceSite.LoadData( serviceSiteUid );
                _findTextServiceSite.ToolTipText = _findTextServiceSite.Text;
            }
        }

        private RelCaseAuthorizationCodeSet CreateNewRelCaseAuthorizationCodeSet( int counter, Hashtable properties )
        {
            // Each code set gets a fresh uid and the caseAuthorizationUid field, not
            // caseAuthorization's own uid, so callers must have set that field first. DisplayOrder
            // is the counter passed in.
            var relCaseAuthorizationCodeSetFactory = new RelCaseAuthorizationCodeSetFactory( DataObject.Context );
            RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet = relCaseAuthorizationCodeSetFactory.CreateObject( Guid.NewGuid() );
            relCaseAuthorizationCodeSet.CaseAuthorizationUid = caseAuthorizationUid;
            relCaseAuthorizationCodeSet.DisplayOrder = counter;

            return relCaseAuthorizationCodeSet;
        }

        /// <summary>
        /// The base class receives null here, because this control has no separate name text box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        /// <summary>
        /// The base class receives null here, because this control has no user-defined check box.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        /// <summary>
        /// Designer layout for all child controls. It binds the finders and the name box to
        /// MessageAuthorizationMessage column paths and subscribes the selection, checked, enabled,
        /// leave and visibility handlers that drive the rest of the class.
        /// </summary>
        [SuppressMessage( "ReSharper", "InconsistentNaming" )]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _labelReferringProvider = new PrmLabel();
            _labelServiceSite = new PrmLabel();
            _findDateBoxDOS = new FindDateBox();
            _labelServiceDate = new PrmLabel();
            prmGroupBox1 = new PrmGroupBox( components );
            prmLabelCPT = new PrmLabel();
            prmUserControlSpread1 = new PrmUserControlSpread();
            _findTextDiagnosis = new MobileFindDiagnosis();
            _labelDiagnosisCode = new PrmLabel();
            _checkBoxConsultation = new PrmCheckBox();
            _labelVisit = new PrmLabel();
            _labelProvider = new PrmLabel();
            _findTextServiceSite = new FindTextControl();
            _findTextReferringProvider = new FindTextControl();
            _findTextProvider = new FindTextControl();
            _findVisit = new FindTextControl();
            _labelPatientCase = new PrmLabel();
            _findPatientCase = new FindTextControl();
            _labelCaseAuthorizationName = new PrmLabel();
            _textCaseName = new PrmTextBox();
            prmCheckBox1 = new PrmCheckBox();
            prmGroupBox1.SuspendLayout();
            ( (ISupportInitialize)( _findTextDiagnosis ) ).BeginInit();
            ( (ISupportInitialize)( _findTextServiceSite ) ).BeginInit();
            ( (ISupportInitialize)( _findTextReferringProvider ) ).BeginInit();
            ( (ISupportInitialize)( _findTextProvider ) ).BeginInit();
            ( (ISupportInitialize)( _findVisit ) ).BeginInit();
            ( (ISupportInitialize)( _findPatientCase ) ).BeginInit();
            ( (ISupportInitialize)( _textCaseName ) ).BeginInit();
            SuspendLayout();
            //_labelReferringProvider
            // 
            _labelReferringProvider.AutoSize = true;
            _labelReferringProvider.Location = new System.Drawing.Point( 569, 11 );
            _labelReferringProvider.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelReferringProvider.Name = "_labelReferringProvider";
            _labelReferringProvider.Size = new System.Drawing.Size( 92, 13 );
            _labelReferringProvider.TabIndex = 57;
            _labelReferringProvider.Text = "Referring Provider";
            _labelReferringProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelServiceSite
            // 
            _labelServiceSite.AutoSize = true;
            _labelServiceSite.Location = new System.Drawing.Point( 5, 44 );
            _labelServiceSite.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelServiceSite.Name = "_labelServiceSite";
            _labelServiceSite.Size = new System.Drawing.Size( 64, 13 );
            _labelServiceSite.TabIndex = 61;
            _labelServiceSite.Text = "Service Site";
            _labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDateBoxDOS
            // 
            _findDateBoxDOS.BackColor = System.Drawing.Color.White;
            _findDateBoxDOS.BorderStyle = BorderStyle.None;
            _findDateBoxDOS.ColumnName = "MessageAuthorizationMessage.ServiceDate";
            _findDateBoxDOS.ControlContextKey = "MessageAuthorizationMessage.ServiceDate";
            _findDateBoxDOS.Label = _labelServiceDate;
            _findDateBoxDOS.Location = new System.Drawing.Point( 412, 39 );
            _findDateBoxDOS.Margin = new System.Windows.Forms.Padding( 4 );
            _findDateBoxDOS.Name = "_findDateBoxDOS";
            _findDateBoxDOS.SaveWhenModified = true;
            _findDateBoxDOS.Size = new System.Drawing.Size( 149, 25 );
            _findDateBoxDOS.TabIndex = 62;
            _findDateBoxDOS.SelectionChanged += _findDateBoxDOS_SelectionChanged;

            // 
            // _labelServiceDate
            // 
            _labelServiceDate.AutoSize = true;
            _labelServiceDate.Location = new System.Drawing.Point( 273, 44 );
            _labelServiceDate.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelServiceDate.Name = "_labelServiceDate";
            _labelServiceDate.Size = new System.Drawing.Size( 69, 13 );
            _labelServiceDate.TabIndex = 59;
            _labelServiceDate.Text = "Service Date";
            _labelServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox1
            // 
            prmGroupBox1.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
                        | AnchorStyles.Left )
                        | AnchorStyles.Right ) );
            prmGroupBox1.Controls.Add( prmLabelCPT );
            prmGroupBox1.Controls.Add( prmUserControlSpread1 );
            prmGroupBox1.Controls.Add( _findTextDiagnosis );
            prmGroupBox1.Controls.Add( _labelDiagnosisCode );
            prmGroupBox1.Controls.Add( _checkBoxConsultation );
            prmGroupBox1.Location = new System.Drawing.Point( 9, 102 );
            prmGroupBox1.Margin = new System.Windows.Forms.Padding( 4 );
            prmGroupBox1.Name = "prmGroupBox1";
            prmGroupBox1.Padding = new System.Windows.Forms.Padding( 4 );
            prmGroupBox1.Size = new System.Drawing.Size( 827, 283 );
            prmGroupBox1.TabIndex = 72;
            prmGroupBox1.TabStop = false;
            prmGroupBox1.Text = "CPT Diagnosis Mapping";
            // 
            // prmLabelCPT
            // 
            prmLabelCPT.AutoSize = true;
            prmLabelCPT.Location = new System.Drawing.Point( 9, 50 );
            prmLabelCPT.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            prmLabelCPT.Name = "prmLabelCPT";
            prmLabelCPT.Size = new System.Drawing.Size( 28, 13 );
            prmLabelCPT.TabIndex = 75;
            prmLabelCPT.Text = "CPT";
            prmLabelCPT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmUserControlSpread1
            // 
            prmUserControlSpread1.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
                        | AnchorStyles.Left )
                        | AnchorStyles.Right ) );
            prmUserControlSpread1.AutoScroll = true;
            prmUserControlSpread1.BackColor = System.Drawing.Color.White;
            prmUserControlSpread1.EnableDelete = true;
            prmUserControlSpread1.EnableNew = true;
            prmUserControlSpread1.EntityObjectType = typeof( RelCaseAuthorizationCodeSet );
            prmUserControlSpread1.IncludeHeader = true;
            prmUserControlSpread1.Location = new System.Drawing.Point( 17, 71 );
            prmUserControlSpread1.Margin = new System.Windows.Forms.Padding( 4 );
            prmUserControlSpread1.Name = "prmUserControlSpread1";
            prmUserControlSpread1.Size = new System.Drawing.Size( 801, 204 );
            prmUserControlSpread1.TabIndex = 73;
            prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlAuthorizationProcedureDiagnosisMap";
            prmUserControlSpread1.UserControlType = typeof( ControlAuthorizationProcedureDiagnosisMap );
            prmUserControlSpread1.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            prmUserControlSpread1.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // _findTextDiagnosis
            // 
            _findTextDiagnosis.BackColor = System.Drawing.Color.White;
            _findTextDiagnosis.BorderStyle = BorderStyle.None;
            _findTextDiagnosis.DiagnosisRange = null;
            _findTextDiagnosis.DiagnosisSearchDefinitionName = null;
            _findTextDiagnosis.DisableShowDialog = true;
            _findTextDiagnosis.DisplayOrderColumn = null;
            _findTextDiagnosis.FilterToBillableCodes = false;
            _findTextDiagnosis.HideResults = false;
            _findTextDiagnosis.Label = _labelDiagnosisCode;
            _findTextDiagnosis.LexicalCodes = null;
            _findTextDiagnosis.Location = new System.Drawing.Point( 103, 20 );
            _findTextDiagnosis.Margin = new System.Windows.Forms.Padding( 4 );
            _findTextDiagnosis.MultiSelect = true;
            _findTextDiagnosis.Name = "_findTextDiagnosis";
            _findTextDiagnosis.NameColumnName = "IDDescription";
            _findTextDiagnosis.SearchDefinitionUseOfSpecifiedCode = null;
            _findTextDiagnosis.Size = new System.Drawing.Size( 416, 25 );
            _findTextDiagnosis.TabIndex = 69;
            _findTextDiagnosis.ToolTipText = "";
            _findTextDiagnosis.SelectionChanged += _findTextDiagnosis_SelectionChanged;
            // 
            // _labelDiagnosisCode
            // 
            _labelDiagnosisCode.AutoSize = true;
            _labelDiagnosisCode.Location = new System.Drawing.Point( 9, 25 );
            _labelDiagnosisCode.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelDiagnosisCode.Name = "_labelDiagnosisCode";
            _labelDiagnosisCode.Size = new System.Drawing.Size( 53, 13 );
            _labelDiagnosisCode.TabIndex = 70;
            _labelDiagnosisCode.Text = "Diagnosis";
            _labelDiagnosisCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxConsultation
            // 
            _checkBoxConsultation.Actions = null;
            _checkBoxConsultation.AutoSize = true;
            _checkBoxConsultation.ColumnName = null;
            _checkBoxConsultation.ControlContextKey = null;
            _checkBoxConsultation.FlatStyle = FlatStyle.Standard;
            _checkBoxConsultation.Location = new System.Drawing.Point( 541, 22 );
            _checkBoxConsultation.Margin = new System.Windows.Forms.Padding( 4 );
            _checkBoxConsultation.Name = "_checkBoxConsultation";
            _checkBoxConsultation.Size = new System.Drawing.Size( 84, 17 );
            _checkBoxConsultation.TabIndex = 66;
            _checkBoxConsultation.Text = "Consultation";
            _checkBoxConsultation.UseVisualStyleBackColor = true;
            _checkBoxConsultation.CheckedChanged += _checkBoxConsultation_CheckChanged;

            // 
            // _labelVisit
            // 
            _labelVisit.AutoSize = true;
            _labelVisit.Location = new System.Drawing.Point( 5, 11 );
            _labelVisit.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelVisit.Name = "_labelVisit";
            _labelVisit.Size = new System.Drawing.Size( 52, 13 );
            _labelVisit.TabIndex = 73;
            _labelVisit.Text = "Visit Date";
            _labelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProvider
            // 
            _labelProvider.AutoSize = true;
            _labelProvider.Location = new System.Drawing.Point( 273, 11 );
            _labelProvider.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelProvider.Name = "_labelProvider";
            _labelProvider.Size = new System.Drawing.Size( 98, 13 );
            _labelProvider.TabIndex = 75;
            _labelProvider.Text = "Rendering Provider";
            _labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextServiceSite
            // 
            _findTextServiceSite.BackColor = System.Drawing.Color.White;
            _findTextServiceSite.BorderStyle = BorderStyle.None;
            _findTextServiceSite.ColumnName = "MessageAuthorizationMessage.ServiceSiteUid";
            _findTextServiceSite.ControlContextKey = "MessageAuthorizationMessage.ServiceSiteUid";
            _findTextServiceSite.DisplayOrderColumn = null;
            _findTextServiceSite.FindTableName = "ListServiceSite";
            _findTextServiceSite.Label = _labelServiceSite;
            _findTextServiceSite.Location = new System.Drawing.Point( 112, 39 );
            _findTextServiceSite.Margin = new System.Windows.Forms.Padding( 4 );
            _findTextServiceSite.Name = "_findTextServiceSite";
            _findTextServiceSite.NameColumnName = "MessageAuthorizationMessage.ServiceSite.Name";
            _findTextServiceSite.Required = true;
            _findTextServiceSite.Size = new System.Drawing.Size( 149, 25 );
            _findTextServiceSite.TabIndex = 60;
            _findTextServiceSite.ToolTipText = "";
            _findTextServiceSite.SelectionChanged += _findTextServiceSite_SelectionChanged;
            // 
            // _findTextReferringProvider
            // 
            _findTextReferringProvider.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Left )
                        | AnchorStyles.Right ) );
            _findTextReferringProvider.BackColor = System.Drawing.Color.White;
            _findTextReferringProvider.BorderStyle = BorderStyle.None;
            _findTextReferringProvider.ColumnName = "MessageAuthorizationMessage.ReferringProviderUid";
            _findTextReferringProvider.ControlContextKey = "MessageAuthorizationMessage.ReferringProviderUid";
            _findTextReferringProvider.DisplayOrderColumn = null;
            _findTextReferringProvider.FindTableName = "ViewProvider";
            _findTextReferringProvider.Label = _labelReferringProvider;
            _findTextReferringProvider.Location = new System.Drawing.Point( 699, 6 );
            _findTextReferringProvider.Margin = new System.Windows.Forms.Padding( 4 );
            _findTextReferringProvider.Name = "_findTextReferringProvider";
            _findTextReferringProvider.Size = new System.Drawing.Size( 137, 25 );
            _findTextReferringProvider.TabIndex = 58;
            _findTextReferringProvider.ToolTipText = "";
            _findTextReferringProvider.SelectionChanged += _findTextReferringProvider_SelectionChanged;
            // 
            // _findTextProvider
            // 
            _findTextProvider.BackColor = System.Drawing.Color.White;
            _findTextProvider.BorderStyle = BorderStyle.None;
            _findTextProvider.ColumnName = "MessageAuthorizationMessage.RenderingProviderUid";
            _findTextProvider.ControlContextKey = "MessageAuthorizationMessage.RenderingProviderUid";
            _findTextProvider.DisplayOrderColumn = null;
            _findTextProvider.FindTableName = "ViewProvider";
            _findTextProvider.Label = _labelProvider;
            _findTextProvider.Location = new System.Drawing.Point( 412, 6 );
            _findTextProvider.Margin = new System.Windows.Forms.Padding( 4 );
            _findTextProvider.Name = "_findTextProvider";
            _findTextProvider.Required = true;
            _findTextProvider.Size = new System.Drawing.Size( 149, 25 );
            _findTextProvider.TabIndex = 74;
            _findTextProvider.ToolTipText = "";
            _findTextProvider.SelectionChanged += _findTextProvider_SelectionChanged;
            // 
            // _findVisit
            // 
            _findVisit.BackColor = System.Drawing.Color.White;
            _findVisit.BorderStyle = BorderStyle.None;
            _findVisit.ColumnName = "MessageAuthorizationMessage.VisitUid";
            _findVisit.ControlContextKey = "MessageAuthorizationMessage.VisitUid";
            _findVisit.DisplayOrderColumn = null;
            _findVisit.FindTableName = "ViewFindVisit";
            _findVisit.Label = _labelVisit;
            _findVisit.Location = new System.Drawing.Point( 112, 6 );
            _findVisit.Margin = new System.Windows.Forms.Padding( 4 );
            _findVisit.Name = "_findVisit";
            _findVisit.NameColumnName = "MessageAuthorizationMessage.Visit.VisitDate";
            _findVisit.Size = new System.Drawing.Size( 149, 25 );
            _findVisit.TabIndex = 76;
            _findVisit.ToolTipText = "";
            _findVisit.SelectionChanged += _findVisit_SelectionChanged;
            // 
            // _labelPatientCase
            // 
            _labelPatientCase.AutoSize = true;
            _labelPatientCase.Location = new System.Drawing.Point( 5, 78 );
            _labelPatientCase.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelPatientCase.Name = "_labelPatientCase";
            _labelPatientCase.Size = new System.Drawing.Size( 67, 13 );
            _labelPatientCase.TabIndex = 84;
            _labelPatientCase.Text = "Patient Case";
            _labelPatientCase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientCase
            // 
            _findPatientCase.BackColor = System.Drawing.Color.White;
            _findPatientCase.BorderStyle = BorderStyle.None;
            _findPatientCase.ColumnName = "MessageAuthorizationMessage.CaseAuthorization.PatientCaseUid";
            _findPatientCase.ControlContextKey = "MessageAuthorizationMessage.CaseAuthorization.PatientCaseUid";
            _findPatientCase.DisplayOrderColumn = null;
            _findPatientCase.FindTableName = "PatientCase";
            _findPatientCase.Label = _labelPatientCase;
            _findPatientCase.Location = new System.Drawing.Point( 112, 73 );
            _findPatientCase.Margin = new System.Windows.Forms.Padding( 4 );
            _findPatientCase.Name = "_findPatientCase";
            _findPatientCase.NameColumnName = "MessageAuthorizationMessage.CaseAuthorization.PatientCase.Name";
            _findPatientCase.Required = true;
            _findPatientCase.SaveWhenModified = true;
            _findPatientCase.Size = new System.Drawing.Size( 149, 25 );
            _findPatientCase.TabIndex = 2;
            _findPatientCase.ToolTipText = "";
            _findPatientCase.SelectionChanged += _findPatientCase_SelectionChanged;
            _findPatientCase.EnabledChanged += _findPatientCase_EnabledChanged;
            // 
            // _labelCaseAuthorizationName
            // 
            _labelCaseAuthorizationName.AutoSize = true;
            _labelCaseAuthorizationName.Location = new System.Drawing.Point( 411, 76 );
            _labelCaseAuthorizationName.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            _labelCaseAuthorizationName.Name = "_labelCaseAuthorizationName";
            _labelCaseAuthorizationName.Size = new System.Drawing.Size( 99, 13 );
            _labelCaseAuthorizationName.TabIndex = 85;
            _labelCaseAuthorizationName.Text = "Authorization Name";
            _labelCaseAuthorizationName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textCaseName
            // 
            _textCaseName.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Left )
                        | AnchorStyles.Right ) );
            _textCaseName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            _textCaseName.ColumnName = "MessageAuthorizationMessage.CaseAuthorization.Name";
            _textCaseName.ControlContextKey = "MessageAuthorizationMessage.CaseAuthorization.Name";
            _textCaseName.Label = _labelCaseAuthorizationName;
            _textCaseName.Location = new System.Drawing.Point( 551, 73 );
            _textCaseName.Margin = new System.Windows.Forms.Padding( 4 );
            _textCaseName.MaximumSize = new System.Drawing.Size( 32000, 22 );
            _textCaseName.MaxLength = 100;
            _textCaseName.Name = "_textCaseName";
            _textCaseName.Padding = new System.Windows.Forms.Padding( 4 );
            _textCaseName.Required = true;
            _textCaseName.Size = new System.Drawing.Size( 285, 22 );
            _textCaseName.TabIndex = 86;
            _textCaseName.Leave += _textCaseName_Leave;

            prmCheckBox1.Actions = null;
            prmCheckBox1.AutoSize = true;
            prmCheckBox1.Enabled = false;
            prmCheckBox1.FlatStyle = FlatStyle.Standard;
            prmCheckBox1.Location = new System.Drawing.Point( 277, 72 );
            prmCheckBox1.Margin = new System.Windows.Forms.Padding( 4 );
            prmCheckBox1.Name = "prmCheckBox1";
            prmCheckBox1.Size = new System.Drawing.Size( 80, 17 );
            prmCheckBox1.TabIndex = 87;
            prmCheckBox1.Text = "Cases Exist";
            prmCheckBox1.UseVisualStyleBackColor = true;
            // 
            // ControlMessageAuthorization
            // 
            AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add( prmCheckBox1 );
            Controls.Add( _textCaseName );
            Controls.Add( _labelCaseAuthorizationName );
            Controls.Add( _findTextReferringProvider );
            Controls.Add( _labelPatientCase );
            Controls.Add( _labelProvider );
            Controls.Add( _labelVisit );
            Controls.Add( _findVisit );
            Controls.Add( prmGroupBox1 );
            Controls.Add( _labelServiceSite );
            Controls.Add( _findTextServiceSite );
            Controls.Add( _labelServiceDate );
            Controls.Add( _findDateBoxDOS );
            Controls.Add( _labelReferringProvider );
            Controls.Add( _findTextProvider );
            Controls.Add( _findPatientCase );
            Margin = new System.Windows.Forms.Padding( 4 );
            Name = "ControlMessageAuthorization";
            Size = new System.Drawing.Size( 848, 400 );
            VisibleChanged += ControlAuthorizationMessageApproval_VisibleChanged;
            prmGroupBox1.ResumeLayout( false );
            prmGroupBox1.PerformLayout();
            ( (ISupportInitialize)( _findTextDiagnosis ) ).EndInit();
            ( (ISupportInitialize)( _findTextServiceSite ) ).EndInit();
            ( (ISupportInitialize)( _findTextReferringProvider ) ).EndInit();
            ( (ISupportInitialize)( _findTextProvider ) ).EndInit();
            ( (ISupportInitialize)( _findVisit ) ).EndInit();
            ( (ISupportInitialize)( _findPatientCase ) ).EndInit();
            ( (ISupportInitialize)( _textCaseName ) ).EndInit();
            ResumeLayout( false );
            PerformLayout();
        }
    }
}
