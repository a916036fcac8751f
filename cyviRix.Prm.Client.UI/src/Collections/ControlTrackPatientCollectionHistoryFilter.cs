using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Collections
{
	/// <summary>
	/// Collections tracking status control.
	/// </summary>
    public class ControlTrackPatientCollectionHistoryFilter : ControlTrackingBase
    {
        /// <summary>
        /// Stays Guid.Empty when the designer constructor is used, so every query then filters on
        /// the empty Guid.
        /// </summary>
        private System.Guid _accountResponsiblePartyUid = Guid.Empty;
        private AccountResponsibleParty _accountResponsibleParty = null;
        private Person _user = null;


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for use in designer.
        /// </summary>
        public ControlTrackPatientCollectionHistoryFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a Filter for the given Account Responsible Party uid.
        /// </summary>
        /// <param name="AccountResponsiblePartyUid"></param>
        public ControlTrackPatientCollectionHistoryFilter(Guid AccountResponsiblePartyUid)
        {
            InitializeComponent();

            _accountResponsiblePartyUid = AccountResponsiblePartyUid;
        }

        /// <summary>
        /// Call this static method to track the status of the given patient.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="AccountResponsiblePartyUid"></param>
        public static void TrackPatientCollectionHistory(PrmForm owner, Guid AccountResponsiblePartyUid)
        {
            PrmForm.StartThreadedForm("FormTracking", new object[] { "Collection History", typeof(ControlTrackPatientCollectionHistoryFilter), AccountResponsiblePartyUid });
        }

        /// <summary>
        /// Method called by the control's parent form on startup.
        /// </summary>
        /// <param name="dataObjectParm"></param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            _neoSpread.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            _processButton.Size = new Size(140, _processButton.Height);
            _processButton.Text = "New Collection Note";
        }

        /// <summary>
        /// Called by the control's parent form after initialization is complete and the form is shown.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            if (ParentForm is FormTracking)
            {
                ((FormTracking)ParentForm).SetClearForControlTrackPatientCollectionHistory();
            }

            // Read through the form's own context; a missing party leaves this null.
            _accountResponsibleParty = new AccountResponsiblePartyFactory(ParentDOForm.ObjectContext).FindUnique("AccountResponsiblePartyUid = {0}", _accountResponsiblePartyUid);

            // The title always gains " - ", followed by the party's name only when the party was
            // found and has one.
            ParentForm.Text += " - " + (_accountResponsibleParty != null && _accountResponsibleParty.Name != null ? _accountResponsibleParty.Name : "");

            Search();

            // Loaded only here, after the first search; Process reads _user.Name, so it must not
            // run before LoadData.
            _user = new PersonFactory(ParentDOForm.ObjectContext).FindUnique("PersonUid = {0}", PrmApplication.RuntimeContext.CurrentUserGuid);
        }

        /// <summary>
        /// Method we can override in a subclass to append a user's Provider filter to the SQL where clause.
        /// </summary>
        /// <param name="qualifier"></param>
        /// <param name="parameters"></param>
        public virtual void AppendFindQualifier(StringBuilder qualifier, ArrayList parameters)
        {
            // Joins onto whatever the builder already produced, adding " AND " only when earlier
            // conditions exist.
            if (parameters.Count > 0)
            {
                qualifier.Append(" AND ");
            }

            // The placeholder index is the count before the Add below; with two existing
            // parameters this writes {2} and the uid becomes parameters[2]. Adding first would
            // shift it to {3} and break the match.
            qualifier.Append("AccountResponsiblePartyUid = {").Append(parameters.Count).Append("}");
            parameters.Add(_accountResponsiblePartyUid);
        }

        /// <summary>
        /// Fetch.
        /// </summary>
        /// <returns></returns>
        public override IEntityObjectList Fetch()
        {
            ControlFetchClauseBuilder builder = new ControlFetchClauseBuilder();
            builder.Build(this);
            AppendFindQualifier(builder.FetchClauseSb, builder.FetchParametersAl);

            // With no clause the method returns null instead of running a query.
            if (Uty.IsStringEmpty(builder.FetchClause))
            {
                return null;
            }

            ViewPatientCollectionHistoryFactory fCollectionHistory = new ViewPatientCollectionHistoryFactory(ParentDOForm.ObjectContext);
            IEntityObjectList<ViewPatientCollectionHistory> collectionHistory = fCollectionHistory.Find(builder.FetchClause, builder.FetchParameters);
            // Newest notes first.
            collectionHistory.Sort("CreatedDateTime", SortDirection.Descending);
            return collectionHistory;
        }

        /// <summary>
        /// Method to update changes.
        /// </summary>
        /// <param name="eoList"></param>
        /// <param name="eo"></param>
        /// <returns></returns>
        public override IEntityObjectList UpdateFetch(IEntityObjectList eoList, IEntityObject eo)
        {
            // New Eo was added to DO context by dialog, now re-fetch
            ViewPatientCollectionHistoryFactory fCollectionHistory = new ViewPatientCollectionHistoryFactory(ParentDOForm.ObjectContext);
            IEntityObjectList<ViewPatientCollectionHistory> collectionHistory = fCollectionHistory.Find("AccountResponsiblePartyUid = {0}", ((AccountResponsibleParty)eo).AccountResponsiblePartyUid);

            return eoList;
        }

        /// <summary>
        /// Called by the control's parent form when the "clear" button is clicked.
        /// </summary>
        public override void Clear()
        {
            // Clear does not empty any filter; it acknowledges this party's alerts and then
            // searches again so the grid shows them as acknowledged.
            ClearAllAlerted(_accountResponsiblePartyUid);

            Search();
        }

        private void ClearAllAlerted(Guid accountResponsiblePartyUid)
        {
            // A sibling context keeps these edits, and its save, apart from the form's own
            // context.
            using (ObjectContext context = ParentDOForm.ObjectContext.CreateSiblingContext())
            {
                CollectionHistoryFactory fCollectionHistory = new CollectionHistoryFactory(context);
                ViewPatientCollectionHistoryFactory fPatientCollectionHistory = new ViewPatientCollectionHistoryFactory(context);
                IEntityObjectList<ViewPatientCollectionHistory> patientCollectionHistory = fPatientCollectionHistory.Find("AccountResponsiblePartyUid = {0}", accountResponsiblePartyUid);

                foreach (ViewPatientCollectionHistory pch in patientCollectionHistory)
                {
                    // Only alerted rows change; the view just identifies them, and the flag is set
                    // on the matching CollectionHistory record.
                    if (pch.CollectionAlert == ViewPatientCollectionHistory.COLLECTION_ALERT_ALERTED)
                    {
                        // If there is an alerted item, acknowledge it
                        CollectionHistory ch = fCollectionHistory.FindObject(pch.CollectionHistoryUid);
                        ch.DisableAlert = true;
                    }
                }

                // Runs even when nothing was alerted, so an empty list still ends in a save.
                context.SaveChanges(true);
            }
        }

        /// <summary>
        /// Called when the process button is clicked.
        /// </summary>
        public override void Process()
        {
            // The note is created and saved in its own context, which is disposed when this block
            // ends.
            using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string note = String.Empty;
                // Cancelling the editor returns before any record is created and without searching
                // again.
                if (!PrmRtfNote.EditNote(this, "Collection Note", ctx, "ListGeneralNote", "CollectionHistory", false, ref note))
                {
                    return;
                }

                CollectionHistoryFactory fCollectionHistory = new CollectionHistoryFactory(ctx);
                CollectionHistory ch = fCollectionHistory.CreateObject();
                ch.AccountResponsiblePartyUid = _accountResponsiblePartyUid;
                ch.Notes = note;
                // The author's name goes into Reason, taken from the user loaded in LoadData.
                ch.Reason = "Notes entered by: " + _user.Name;
                ctx.SaveChanges(true);

                // Reloads the grid after the save so the new note appears at the top.
                Search();
            }
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ControlTrackPatientCollectionHistoryFilter
			//       
			this.FindXmlTableName = "ViewPatientCollectionHistory";
			this.Name = "ControlTrackPatientCollectionHistoryFilter";
			this.ShowProcessButton = true;
			this.ShowSelectAllButton = false;
			this.Size = new System.Drawing.Size(640, 10);
			this.ResumeLayout(false);
		}
		#endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
